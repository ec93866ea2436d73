/*
 * Starts the game fresh or from a kept save and checks what the start builds. That covers HUD text
 * in the language given by lang, the work screen, saved money, offline gold paid on return, and a
 * save made under another language. Restart keeps the save, and Start with freshSave false also
 * keeps it while changing the language.
 */
using UnityEngine;
using Xunit;

public class StartTests
{
    [Fact]
    public void StartBuildsTheHudInTheSystemLanguageAndOpensTheWorkScreen()
    {
        GameRun.Start(lang: "ko_KR.UTF-8");
        GameRun.Do("wait 3");
        // The same button's label follows lang; it is checked here in Korean and below in English.
        Assert.Contains("Label \"강화\"", GameRun.Show("btn_tap_0"));
        Assert.Equal("InGameScene", BCSceneManager.Instance.SceneName());
        Assert.Contains("Label_class", GameRun.Show("InGameScene"));
        Assert.Equal(0, Engine.ExceptionCount);

        GameRun.Start(lang: "en_US.UTF-8");
        GameRun.Do("wait 3");
        Assert.Contains("Label \"Strength\"", GameRun.Show("btn_tap_0"));
    }

    [Fact]
    public void SavedMoneyIsLoadedAtTheNextStart()
    {
        GameRun.Start();
        GameRun.Do("wait 1");
        GameRun.Data.Tutorial_Save(false);
        GameRun.Data.Gold_Save(1234);
        GameRun.Data.Jewel_Save(7);
        GameRun.Restart();
        GameRun.Do("wait 3");
        Assert.Equal(1234, GameRun.Data.gameData.gold);
        // The 1234 saved gold is shown shortened as 1.23A.
        Assert.Contains("Label_gold \"1.23A\"", GameRun.Show("btn_gold"));
        Assert.Contains("Label_jewel \"7\"", GameRun.Show("btn_jewel"));
    }

    [Fact]
    public void ARestartWithOfflineGoldDuePaysItOnceAndLabelsTheRows()
    {
        GameRun.StartPlaying();
        // Moving the last time back 1300 seconds makes offline gold due at the restart. The second
        // restart shows no popup and leaves gold unchanged.
        Prefs.SetString(Prefs.RAST_TIME, TimeManager.Instance.Now.AddSeconds(-1300).ToString());
        GameRun.Restart();
        GameRun.Do("wait 3");
        Assert.Contains("prefab_rest_gold_popup(Clone)", GameRun.Show("ob_popup"));
        Assert.Contains("Label_level \"Lv1\"", GameRun.Show("btn_reinforce_7"));
        Assert.Contains("prefab_character(Clone)", GameRun.Show("ob_non_worker"));
        Assert.Equal(0, Engine.ExceptionCount);
        long gold = GameRun.Data.gameData.gold;
        Assert.True(gold > 0);

        GameRun.Restart();
        GameRun.Do("wait 3");
        Assert.DoesNotContain("prefab_rest_gold_popup(Clone)", GameRun.Show("ob_popup"));
        Assert.Equal(gold, GameRun.Data.gameData.gold);
    }

    [Fact]
    public void ASaveMadeUnderAnotherLanguageStartsAgain()
    {
        GameRun.Start(lang: "ko_KR.UTF-8");
        GameRun.Do("wait 2");
        GameRun.Data.Tutorial_Save(false);
        GameRun.Do("wait 2");
        Assert.NotEqual(string.Empty, Prefs.GetString(Prefs.RAST_TIME, string.Empty));
        // freshSave false keeps the Korean save. Started in English, the game must not throw,
        // starts again with English labels and shows row 0 at Lv1.
        GameRun.Start(lang: "en_US.UTF-8", freshSave: false);
        GameRun.Do("wait 3");
        Assert.Equal(0, Engine.ExceptionCount);
        Assert.Contains("Label \"Strength\"", GameRun.Show("btn_tap_0"));
        Assert.Contains("Label_level \"Lv1\"", GameRun.Show("btn_reinforce_0"));
    }
}
