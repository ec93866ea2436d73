/*
 * Checks the game's rules by calling the classes of a started game directly. The rules covered are
 * number shortening, buying and the gold cap, buff timers and their effects, the scene stack and
 * popup queue, and offline rest gold. Seat positions, property and study pricing, achievements,
 * server saves and event retries are covered too. Most tests call GameRun.StartPlaying, optionally
 * with a starting gold, then drive Main_script and the scene singletons. They read the results
 * from GameRun.Data and the shown UI.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using UnityEngine;
using Xunit;

/// <summary>The rules the jobs rest on, through the real classes of a started game.</summary>
public class RulesTests
{
    static Main_script Main { get { return Main_script.Instance; } }

    [Fact]
    public void NumbersAreShortenedWithALetterPerThousandStep()
    {
        GameRun.StartPlaying();
        Assert.Equal("999", Main.ChangeNumberToString(999));
        Assert.Equal("1.23A", Main.ChangeNumberToString(1234));
        Assert.Equal("123.45A", Main.ChangeNumberToString(123456));
        Assert.Equal("1.23B", Main.ChangeNumberToString(1234567));
        // Each letter is one more factor of 1000, and the fraction is cut, not rounded: 123456
        // gives 123.45A. long.MaxValue, about 9.22 × 10^18, lands on F, the sixth step.
        Assert.Equal("9.22F", Main.ChangeNumberToString(long.MaxValue));
    }

    [Fact]
    public void BuyingChecksTheBalanceAndDeductsOnlyWhenBuying()
    {
        GameRun.StartPlaying(500);
        GameRun.Data.Jewel_Save(20);
        // The two-argument calls only check the balance: 500 of 500 passes, 501 fails, and gold
        // stays 500. With both flags true the price comes from jewels, 20 - 5 = 15, and gold is
        // untouched.
        Assert.True(Main.BuyCallBack(500, false));
        Assert.False(Main.BuyCallBack(501, false));
        Assert.Equal(500, GameRun.Data.gameData.gold);
        Assert.True(Main.BuyCallBack(5, true, true));
        Assert.Equal(15, GameRun.Data.gameData.jewel);
        Assert.Equal(500, GameRun.Data.gameData.gold);
    }

    [Fact]
    public void GoldStopsAtTheCapUnlessOverGoldMaxOrFever()
    {
        GameRun.StartPlaying(5000);
        // The cap is 5000, so a plain add at 5000 is dropped, while passing true lets gold exceed
        // the cap to 5100. With fever on and its gold switched off, nothing is added even with
        // true.
        Main.UserDatadSave("gold", 100);
        Assert.Equal(5000, GameRun.Data.gameData.gold);
        Main.UserDatadSave("gold", 100, true);
        Assert.Equal(5100, GameRun.Data.gameData.gold);
        Main.mFever = true;
        Main.mFeverGold_Off = true;
        Main.UserDatadSave("gold", 100, true);
        Assert.Equal(5100, GameRun.Data.gameData.gold);
    }

    [Fact]
    public void BuffDeadlinesOutOfRangeAreReplacedAndNegativeOnesCleared()
    {
        GameRun.StartPlaying();
        // A buy deadline 20000 seconds ahead is out of range and is replaced by a fresh hour, read
        // back as 3590 to 3600 seconds. A negative video deadline is cleared to 0.
        Prefs.SetInt(Prefs.BUFF_ITEM_JEWEL_BUY_TIME + "0", Main.NowTime() + 20000);
        Prefs.SetInt(Prefs.BUFF_ITEM_VIDEO_TIME + "1", -50);
        Main.BuffTime_reset();
        Main.RegenTimeStart();
        Assert.InRange(Main.getBuffTimeBuy_Real(0), 3590, 3600);
        Assert.Equal(0, Prefs.GetInt(Prefs.BUFF_ITEM_VIDEO_TIME + "1", -1));
    }

    [Fact]
    public void BuffsSpeedWorkRaiseGoldAndCriticals()
    {
        GameRun.StartPlaying();
        // The first child of ob_non_worker is the character whose gold, speed and criticals are
        // measured.
        prefab_character_script intern = InGame_script.Instance.ob_non_worker.transform.GetChild(0).GetComponent<prefab_character_script>();
        long plain = intern.oneGold_Plus(true);
        // Buy buffs 0, 1 and 2 are set ten minutes ahead, then applied by BuffTime_reset and
        // RegenTimeStart as in the previous test.
        for (int i = 0; i < 3; i++) Prefs.SetInt(Prefs.BUFF_ITEM_JEWEL_BUY_TIME + i, Main.NowTime() + 600);
        Main.BuffTime_reset();
        Main.RegenTimeStart();
        int loops = intern.workSpeed();
        Assert.InRange(loops, 3, 9);
        Assert.Equal(1.5f, intern.spine_character.state.TimeScale);
        // Seeding the random generator makes the 1000 critical rolls repeatable, and 160 to 260
        // hits is the accepted band. oneGold_Plus(true) must match its value from before the
        // buffs, while the no-argument call must give 15 or 30.
        UnityEngine.Random.InitState(3);
        int crits = 0;
        for (int i = 0; i < 1000; i++) if (intern.criticalChance()) crits++;
        Assert.InRange(crits, 160, 260);
        Assert.Equal(plain, intern.oneGold_Plus(true));
        Assert.Contains(intern.oneGold_Plus(), new long[] { 15, 30 });
    }

    [Fact]
    public void TheSceneStackPushesPopsAndExitsAtTheRootAndLayersWaitInLine()
    {
        GameRun.StartPlaying();
        // A push keeps InGameScene under StoryScene on the stack. Back pops to it, and its
        // ob_non_worker is shown again.
        BCSceneManager.Instance.Action(BCSceneManager.ACTION.ACTION_PUSH, "StoryScene");
        GameRun.Do("wait 1");
        Assert.True(BCSceneManager.Instance.IsContainsScene("InGameScene"));
        Assert.Equal("StoryScene", BCSceneManager.Instance.SceneName());
        BCSceneManager.Instance.Back();
        GameRun.Do("wait 1");
        Assert.Equal("InGameScene", BCSceneManager.Instance.SceneName());
        Assert.Contains("ob_non_worker", GameRun.Show("InGameScene"));

        // popupSetting keeps a second popup inactive while the first is open; closing the first
        // with its btn_x shows the second.
        GameObject first = Main.popupSetting(Prefab_script.Instance.prefab_review_popup);
        GameObject second = Main.popupSetting(Prefab_script.Instance.prefab_jewel_lack_popup);
        Assert.False(second.activeSelf);
        first.GetComponent<Review_popup>().onClick_button(first.transform.Find("btn_x").gameObject);
        Assert.True(second.activeSelf);

        bool exited = false;
        // Back on the root scene has nothing to pop and raises Exit instead.
        BCSceneManager.Instance.Exit += () => exited = true;
        BCSceneManager.Instance.Back();
        Assert.True(exited);
    }

    [Fact]
    public void RestGoldIsTrimmedToTheCapAndSkippedAfterAnOfferwall()
    {
        GameRun.StartPlaying(4990);
        // At 4990 gold after 1300 seconds away, the rest gold is trimmed so the total stops at the
        // 5000 cap. After FreeCharge(0), the same absence pays nothing.
        Prefs.SetString(Prefs.RAST_TIME, TimeManager.Instance.Now.AddSeconds(-1300).ToString());
        Main.RestGold();
        Assert.Equal(5000, GameRun.Data.gameData.gold);

        GameRun.Data.Gold_Save(0);
        Main.FreeCharge(0);
        Prefs.SetString(Prefs.RAST_TIME, TimeManager.Instance.Now.AddSeconds(-1300).ToString());
        Main.RestGold();
        Assert.Equal(0, GameRun.Data.gameData.gold);
    }

    [Fact]
    public void SeatsDiscountsAndTheDoubleTapGuard()
    {
        GameRun.StartPlaying(1000);
        InGame_script inGame = InGame_script.Instance;
        // character_position maps a row and seat to a fixed point: row 3 seat 0 gives zero, and
        // row 2 seat 5 throws IndexOutOfRangeException.
        Assert.Equal(new Vector3(265, 284, 0).ToString(), inGame.character_position(0, 9).ToString());
        Assert.Equal(new Vector3(35, 128, 0).ToString(), inGame.character_position(1, 5).ToString());
        Assert.Equal(Vector3.zero.ToString(), inGame.character_position(3, 0).ToString());
        Assert.Throws<IndexOutOfRangeException>(() => inGame.character_position(2, 5));

        // The second call right after the first is dropped, so ob_popup holds one level-up popup.
        // Splitting the text on the name and subtracting one counts its occurrences.
        inGame.reinforceLevelUpPopup(1, 90);
        inGame.reinforceLevelUpPopup(1, 90);
        GameRun.Do("wait 0.1");
        Assert.Equal(1, GameRun.Show("ob_popup").Split("prefab_Level_up_popup(Clone)").Length - 1);

        GameRun.Data.ClasseLevel_Save(1);
        inGame.reinforceListSetting();
        // At class level 1 the price on the sixth reinforce row reads 900.
        Assert.Contains("Label_gold \"900\"", GameRun.Show("btn_reinforce_6"));
    }

    [Fact]
    public void PropertyPricesLoseTwoPercentAStudyLevelAndImagesSpanTwoClasses()
    {
        GameRun.StartPlaying(1000000);
        GameRun.Data.StudyAbility_Save(1, 3);
        GameRun.Data.Property_Save(Prefs.PROPERTY_BUY_COMP + "05", true);
        GameRun.Data.ClasseLevel_Save(1);
        GameRun.Do("click btn_tap_1", "wait 2");
        // Study ability 1 at level 3 takes 2% per level, 6% in all, so a 60000 price becomes
        // 56400, shown as 56.40A.
        Assert.Contains("Label_gold \"56.40A\"", GameRun.Show("btn_property_1"));
        // With property 05 bought at class 1, sp_car_bg shows car_0 but not car_1.
        Assert.Contains("car_0", GameRun.Show("sp_car_bg"));
        Assert.DoesNotContain("  car_1 ", GameRun.Show("sp_car_bg"));

        // With the class 1 story flag already set, EventStory plays nothing and the scene stays
        // PropertyScene.
        Prefs.SetBool(Prefs.EVENT_STORY + "1", true);
        Property_script.Instance.EventStory();
        GameRun.Do("wait 1");
        Assert.Equal("PropertyScene", BCSceneManager.Instance.SceneName());
    }

    [Fact]
    public void TheEndingPlaysAtTheLastClassWithAllEight()
    {
        GameRun.StartPlaying();
        GameRun.Data.ClasseLevel_Save(9);
        // Class 9 with properties 90 to 97 bought is the last class with all eight, and EventStory
        // answers it with the ending story text.
        for (int i = 0; i < 8; i++) GameRun.Data.Property_Save(Prefs.PROPERTY_BUY_COMP + "9" + i, true);
        GameRun.Do("click btn_tap_1", "wait 2");
        Property_script.Instance.EventStory();
        GameRun.Do("wait 1");
        Assert.Contains(GameRun.Shown(Language.STORY_MENT[1, 10, 0, 1]), GameRun.Show("StoryScene"));
    }

    [Fact]
    public void TheLastStudyLevelHasNoNextStep()
    {
        GameRun.StartPlaying();
        GameRun.Data.StudyPoint_Save(100);
        GameRun.Data.StudyAbility_Save(2, 10);
        // Ability 2 is already at level 10. The upgrade click changes neither the level nor the
        // 100 points, the next-step label is empty and the row loses its upgrade button.
        GameRun.Do("click btn_tap_2", "wait 2", "click study_row_2/btn_upgrade", "wait 1");
        Assert.Equal(10, GameRun.Data.gameData.study_ability_level[Prefs.STUDY_ABILITY_LEVEL + 2]);
        Assert.Equal(100, GameRun.Data.gameData.study_point);
        Assert.Contains("Label_next \"\"", GameRun.Show("StudyScene"));
        Assert.DoesNotContain("btn_upgrade", GameRun.Show("study_row_2"));
    }

    [Fact]
    public void TiersStopAtTheLastAndAllClearCountsTheFourDailyRows()
    {
        GameRun.StartPlaying();
        Achievement_script achievement = Achievement_script.Instance;
        // A gold pickup tier of 30 lies past the last tier, so even a huge accrued value pays no
        // jewels.
        GameRun.Data.gameData.accrue_comp[Prefs.ACCRUE_COMP + "gold_pickup"] = 30;
        achievement.AccrueyAchievementSave(0, long.MaxValue / 2);
        GameRun.Do("click btn_achievement", "wait 1");
        Achievement_popup popup = Player.Find("prefab_achievement_popup(Clone)").GetComponent<Achievement_popup>();
        achievement.Accrue_AchievementComp(0, popup);
        Assert.Equal(0, GameRun.Data.gameData.jewel);

        achievement.mDay_Gold_pickup = Strings.GOLD_PICK_UP;
        achievement.mDay_FeverTime_number = Strings.FEVER_TIME_NUMBER;
        achievement.mDay_TeasureBox = Strings.TEASURE_BOX;
        // Day_AchievementComp(4) is the all-clear row. With three daily counters at their goals it
        // pays nothing; it pays DAY_ACHIEVEMENT_COMP only once Main's gold accrue counter also
        // reaches its goal.
        achievement.Day_AchievementComp(4);
        Assert.Equal(0, GameRun.Data.gameData.jewel);
        Main.mDay_Gold_Accrue = Strings.GOLD_ACCRUE;
        achievement.Day_AchievementComp(4);
        Assert.Equal(Strings.DAY_ACHIEVEMENT_COMP, GameRun.Data.gameData.jewel);
    }

    [Fact]
    public void ServerSavesOnlyForASignedInPlayerAndKeepTheirRowAcrossRuns()
    {
        GameRun.StartPlaying();
        // Without a FACE_BOOK_ID the save writes no parse_* file.
        Engine.Run(() => GameRun.Data.DataSeverSave());
        GameRun.Do("wait 1");
        Assert.Empty(Directory.GetFiles(GameRun.SaveFolder, "parse_*"));

        Prefs.SetString(Prefs.FACE_BOOK_ID, "fb-9");
        Engine.Run(() => GameRun.Data.DataSeverSave());
        GameRun.Do("wait 1");
        // Saving, restarting and saving again must reuse the same GameData row, so the file ends
        // with one row.
        GameRun.Restart();
        GameRun.Do("wait 2");
        Engine.Run(() => GameRun.Data.DataSeverSave());
        GameRun.Do("wait 1");
        string rows = File.ReadAllText(Directory.GetFiles(GameRun.SaveFolder, "parse_*")[0]);
        Assert.Single(System.Text.Json.Nodes.JsonNode.Parse(rows)["GameData"].AsArray());
    }

    [Fact]
    public void ASaveFaultLogsItsParseException()
    {
        GameRun.StartPlaying();
        StringWriter log = new StringWriter();
        TextWriter console = Console.Out;
        // Console output is captured to read the logged error and is restored in finally, even if
        // the save throws.
        Console.SetOut(log);
        try
        {
            // An object id that is not on the server makes the save fail with ObjectNotFound.
            BecomeParseServer.Instance.checkParseObject("GameData").ObjectId = "missing";
            Prefs.SetString(Prefs.FACE_BOOK_ID, "fb-1");
            Engine.Run(() => GameRun.Data.DataSeverSave());
            GameRun.Do("wait 1");
        }
        finally { Console.SetOut(console); }
        Assert.Contains("Error Code : [ObjectNotFound]", log.ToString());
    }

    [Fact]
    public void EventRequestsAreRetriedRetryTimeTimesAndNoMore()
    {
        TcpListener refuser = new TcpListener(IPAddress.Loopback, 0);
        refuser.Start();
        int attempts = 0;
        // A raw TCP server answers every connection with a 500 and closes it. It counts
        // connections with Interlocked because the test thread reads the count, and the loop ends
        // when Stop makes AcceptTcpClient throw.
        System.Threading.Tasks.Task.Run(() =>
        {
            byte[] error = System.Text.Encoding.ASCII.GetBytes("HTTP/1.1 500 Internal Server Error\r\nContent-Length: 0\r\nConnection: close\r\n\r\n");
            try
            {
                while (true)
                {
                    using (TcpClient client = refuser.AcceptTcpClient())
                    {
                        System.Threading.Interlocked.Increment(ref attempts);
                        client.GetStream().Write(error, 0, error.Length);
                    }
                }
            }
            catch (Exception) { }
        });
        Environment.SetEnvironmentVariable("WWW_HOSTS", "event.eventserver.example=127.0.0.1:" + ((IPEndPoint)refuser.LocalEndpoint).Port);
        try
        {
            GameRun.Start();
            GameRun.Do("wait 2");
            // The count is one first attempt plus retryTime retries; for example, a retryTime of 3
            // gives 4 connections.
            Assert.Equal(TimeEventManager.Instance.retryTime + 1, attempts);
        }
        finally
        {
            refuser.Stop();
            Environment.SetEnvironmentVariable("WWW_HOSTS", null);
        }
    }
}
