/*
 * Drives started games against local servers: an EventServer fed from events.json, an HttpListener
 * that fails twice and then forwards, and a free port with nothing listening. Each test points the
 * game at its server through an environment variable (WWW_HOSTS for the event host,
 * PARSE_DATA_PATH for saved data) and clears it in a finally block, so later tests start from the
 * defaults. The tests check that events pay once and are confirmed, that failures end in one
 * connection-failed report, and that a save uploads on login and loads on a second device. They
 * also check the settings share reward and the server sample.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Threading.Tasks;
using Parse;
using UnityEngine;
using Xunit;

public class OnlineTests
{
    /// <summary>
    /// Asks the OS for an unused loopback port by binding to port 0 and reading the port it was
    /// given. The probe is stopped before returning, so the caller can bind that port afresh.
    /// </summary>
    static int FreePort()
    {
        TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        return port;
    }

    /// <summary>
    /// The tests use WWW_HOSTS to send the game's requests for the event host to the loopback
    /// interface on the given port. Each caller resets it to null when done.
    /// </summary>
    static void PointEventHostAt(int port)
    {
        Environment.SetEnvironmentVariable("WWW_HOSTS", "event.eventserver.example=127.0.0.1:" + port);
    }

    /// <summary>Answers the first two requests with 503 and hands the others on to the event server.</summary>
    static HttpListener FailingTwiceBefore(int eventServerPort)
    {
        // The proxy takes its own free port and, through PointEventHostAt, becomes the event host
        // the game talks to. The real EventServer stays on eventServerPort.
        int port = FreePort();
        HttpListener listener = new HttpListener();
        listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        listener.Start();
        PointEventHostAt(port);
        HttpClient client = new HttpClient();
        Task.Run(async () =>
        {
            // The loop has no exit condition. The task ends only when awaiting the next context
            // throws after the caller stops the listener.
            for (int n = 0; ; n++)
            {
                HttpListenerContext context = await listener.GetContextAsync();
                // n counts from 0, so requests 0 and 1 get a 503 with an empty body. From request
                // 2 on, the same path and query (RawUrl) is fetched from the event server and its
                // bytes are written back.
                if (n < 2) context.Response.StatusCode = 503;
                else context.Response.OutputStream.Write(await client.GetByteArrayAsync("http://127.0.0.1:" + eventServerPort + context.Request.RawUrl));
                // Close sends the response and frees the context before the next pass.
                context.Response.Close();
            }
        });
        return listener;
    }

    [Fact]
    public void QueuedEventsArePaidToastedAndConfirmedOnce()
    {
        int port = FreePort();
        // events.json is read from the test output folder and holds the queued events the server
        // hands out; the asserts expect them to pay 5000 gold and 30 jewels.
        EventServer server = new EventServer(port, File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "events.json")));
        server.Start();
        PointEventHostAt(port);
        try
        {
            GameRun.Start();
            GameRun.Do("wait 3");
            Assert.Equal(5000, GameRun.Data.gameData.gold);
            Assert.Equal(30, GameRun.Data.gameData.jewel);
            // The toast shows the 5000 gold shortened: 5000 / 1000 = 5.00 with the letter A for
            // the first thousand step.
            Assert.Contains("5.00A", GameRun.Show("sp_tost_box"));

            // After a restart the same events must not pay again. Jewels staying at 30 shows they
            // were confirmed on the first run.
            GameRun.Restart();
            GameRun.Do("wait 3");
            Assert.Equal(30, GameRun.Data.gameData.jewel);
            Assert.Equal(0, Engine.ExceptionCount);

            // Two checks that overlap confirm the same events without failing.
            GameRun.Start();
            GameRun.Do("wait 0.3");
            // Calling CheckEvent twice back to back, shortly after start, is what makes the checks
            // overlap. The assert accepts 30 or more jewels, so it tests for no exception rather
            // than an exact payout.
            TimeEventManager.Instance.CheckEvent();
            TimeEventManager.Instance.CheckEvent();
            GameRun.Do("wait 3");
            Assert.True(GameRun.Data.gameData.jewel >= 30);
            Assert.Equal(0, Engine.ExceptionCount);

            // Failed id requests are retried before the first check.
            HttpListener failing = FailingTwiceBefore(port);
            // A fresh start, so the 30 jewels come from this run, paid once the third request gets
            // through the proxy.
            GameRun.Start();
            GameRun.Do("wait 3");
            failing.Stop();
            Assert.Equal(30, GameRun.Data.gameData.jewel);
        }
        finally
        {
            server.Stop();
            Environment.SetEnvironmentVariable("WWW_HOSTS", null);
        }
    }

    [Fact]
    public void WithTheEventServerDownTheRetriesEndAndNothingIsPaid()
    {
        // A free port with nothing listening makes every event request fail to connect.
        PointEventHostAt(FreePort());
        try
        {
            GameRun.Start();
            int failed = 0;
            // The handler is added after Start but before the wait, so it sees the failure that
            // follows the game's retries. Exactly one report is expected for the whole series.
            TimeEventManager.Instance.OnConnectionFailed += () => failed++;
            GameRun.Do("wait 3");
            Assert.Equal(1, failed);
            Assert.Equal(0, GameRun.Data.gameData.jewel);
            // When the event host never answers, neither id is written: the coupon user id stays
            // empty and BecomeUserID is never set.
            Assert.Equal(string.Empty, Prefs.GetString(Prefs.COUPON_USER_ID, string.Empty));
            Assert.False(PlayerPrefs.HasKey("BecomeUserID"));
        }
        finally { Environment.SetEnvironmentVariable("WWW_HOSTS", null); }
    }

    [Fact]
    public void FacebookLoginUploadsTheSaveAndASecondDeviceLoadsIt()
    {
        // A uniquely named temp folder per run keeps rows from earlier runs out of the assertions.
        string server = Path.Combine(Path.GetTempPath(), "game-tests", Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(server);
        // The test never creates the unreachable subfolder, and that is what makes the first
        // login's load fail below.
        Environment.SetEnvironmentVariable("PARSE_DATA_PATH", Path.Combine(server, "unreachable"));
        try
        {
            // With the server out of reach, the login's load reports a failure.
            GameRun.Start();
            GameRun.Do("wait 2");
            string failed = null;
            BecomeParseServer.dataLoadFail += (type, obj) => failed = type;
            GameRun.Do("click btn_set", "wait 1", "click btn_facebook_login", "wait 2");
            // The failure handler receives a class name; the load expected to fail is that of
            // GameData.
            Assert.Equal("GameData", failed);

            Environment.SetEnvironmentVariable("PARSE_DATA_PATH", server);
            GameRun.Start();
            GameRun.Do("wait 2");
            // Clearing the tutorial flag and setting 77 jewels and a reinforce level of 3 gives
            // the values to look for in the uploaded file and on the next device.
            GameRun.Data.Tutorial_Save(false);
            GameRun.Data.Jewel_Save(77);
            GameRun.Data.Reinfoce_Level_Save(Prefs.REINFORCE_LEVEL + 1, 3);
            GameRun.Do("click btn_set", "wait 1", "click btn_facebook_login", "wait 2");
            // The folder was created empty, so its only file is the row the login uploaded.
            Assert.Contains("\"jewel\": 77", File.ReadAllText(Directory.GetFiles(server)[0]));

            // A third, fresh start on the same data folder plays the second device, which is
            // offered the load button after login.
            GameRun.Start();
            GameRun.Do("wait 2", "click btn_set", "wait 1", "click btn_facebook_login", "wait 2");
            Assert.Contains("btn_load", GameRun.Show("prefab_face_book_login(Clone)"));
            GameRun.Do("click btn_load", "wait 1");
            Assert.Equal(77, GameRun.Data.gameData.jewel);
            // The loaded level reaches both the in-memory data and Prefs. The row label shows the
            // level plus one, so level 3 reads Lv4 after the extra wait lets the list refresh.
            Assert.Equal(3, GameRun.Data.gameData.reinforce_list[Prefs.REINFORCE_LEVEL + 1]);
            Assert.Equal(3, Prefs.GetInt(Prefs.REINFORCE_LEVEL + 1, 0));
            Assert.Contains("Label_jewel \"77\"", GameRun.Show("btn_jewel"));
            GameRun.Do("wait 2");
            Assert.Contains("Label_level \"Lv4\"", GameRun.Show("btn_reinforce_1"));
            Assert.Equal(0, Engine.ExceptionCount);
        }
        finally { Environment.SetEnvironmentVariable("PARSE_DATA_PATH", null); }
    }

    [Fact]
    public void TheSettingsTweetPaysTwoGemsOnce()
    {
        GameRun.Start();
        // The share button in settings pays 2 jewels and disables itself; a second click must
        // leave the total at 2.
        GameRun.Do("wait 2", "click btn_set", "wait 1", "click btn_twitter_share", "wait 1");
        Assert.Equal(2, GameRun.Data.gameData.jewel);
        Assert.Contains("(disabled)", GameRun.Show("btn_twitter_share"));
        GameRun.Do("click btn_twitter_share", "wait 1");
        Assert.Equal(2, GameRun.Data.gameData.jewel);
    }

    [Fact]
    public async Task TheServerSampleSignsUpLogsInAndUpdatesItsRow()
    {
        GameRun.Start("BecomeParseServerSample");
        // The sample scene's GUI buttons sign up, wait, then run Insert1 twice. The file must end
        // with a single GameScore row whose score2 is 2.
        GameRun.Do("gui 가입", "wait 2", "gui Insert1", "wait 1", "gui Insert1", "wait 1");
        string rows = File.ReadAllText(Directory.GetFiles(GameRun.SaveFolder, "parse_*")[0]);
        Assert.Contains("SamplePlayer", rows);
        Assert.Single(System.Text.Json.Nodes.JsonNode.Parse(rows)["GameScore"].AsArray());
        Assert.Contains("\"score2\": 2", rows);

        // A wrong password must throw ParseException, while the right one returns the signed-up
        // user.
        await Assert.ThrowsAsync<ParseException>(() => ParseUser.LogInAsync("SamplePlayer", "wrong"));
        Assert.Equal("SamplePlayer", (await ParseUser.LogInAsync("SamplePlayer", "PASSWORD_PLACEHOLDER")).Username);
    }
}
