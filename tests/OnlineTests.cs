using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using Parse;
using UnityEngine;
using Xunit;

public class OnlineTests
{
    static int FreePort()
    {
        TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        return port;
    }

    static void PointEventHostAt(int port)
    {
        Environment.SetEnvironmentVariable("WWW_HOSTS", "event.eventserver.example=127.0.0.1:" + port);
    }

    [Fact]
    public void QueuedEventsArePaidToastedAndConfirmedOnce()
    {
        int port = FreePort();
        EventServer server = new EventServer(port, File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "events.json")));
        server.Start();
        PointEventHostAt(port);
        try
        {
            GameRun.Start();
            GameRun.Do("wait 3");
            Assert.Equal(5000, GameRun.Data.gameData.gold);
            Assert.Equal(30, GameRun.Data.gameData.jewel);
            Assert.Contains("5.00A", GameRun.Show("sp_tost_box"));

            GameRun.Restart();
            GameRun.Do("wait 3");
            Assert.Equal(30, GameRun.Data.gameData.jewel);
            Assert.Equal(0, Engine.ExceptionCount);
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
        PointEventHostAt(FreePort());
        try
        {
            GameRun.Start();
            int failed = 0;
            TimeEventManager.Instance.OnConnectionFailed += () => failed++;
            GameRun.Do("wait 3");
            Assert.Equal(1, failed);
            Assert.Equal(0, GameRun.Data.gameData.jewel);
            Assert.Equal(string.Empty, Prefs.GetString(Prefs.COUPON_USER_ID, string.Empty));
            Assert.False(PlayerPrefs.HasKey("BecomeUserID"));
        }
        finally { Environment.SetEnvironmentVariable("WWW_HOSTS", null); }
    }

    [Fact]
    public void FacebookLoginUploadsTheSaveAndASecondDeviceLoadsIt()
    {
        string server = Path.Combine(Path.GetTempPath(), "game-tests", Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(server);
        Environment.SetEnvironmentVariable("PARSE_DATA_PATH", server);
        try
        {
            GameRun.Start();
            GameRun.Do("wait 2");
            GameRun.Data.Tutorial_Save(false);
            GameRun.Data.Jewel_Save(77);
            GameRun.Data.Reinfoce_Level_Save(Prefs.REINFORCE_LEVEL + 1, 3);
            GameRun.Do("click btn_set", "wait 1", "click btn_facebook_login", "wait 2");
            Assert.Contains("\"jewel\": 77", File.ReadAllText(Directory.GetFiles(server)[0]));

            GameRun.Start();
            GameRun.Do("wait 2", "click btn_set", "wait 1", "click btn_facebook_login", "wait 2");
            Assert.Contains("btn_load", GameRun.Show("prefab_face_book_login(Clone)"));
            GameRun.Do("click btn_load", "wait 1");
            Assert.Equal(77, GameRun.Data.gameData.jewel);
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
        GameRun.Do("gui 가입", "wait 2", "gui Insert1", "wait 1", "gui Insert1", "wait 1");
        string rows = File.ReadAllText(Directory.GetFiles(GameRun.SaveFolder, "parse_*")[0]);
        Assert.Contains("SamplePlayer", rows);
        Assert.Single(System.Text.Json.Nodes.JsonNode.Parse(rows)["GameScore"].AsArray());
        Assert.Contains("\"score2\": 2", rows);

        await Assert.ThrowsAsync<ParseException>(() => ParseUser.LogInAsync("SamplePlayer", "wrong"));
        Assert.Equal("SamplePlayer", (await ParseUser.LogInAsync("SamplePlayer", "PASSWORD_PLACEHOLDER")).Username);
    }
}
