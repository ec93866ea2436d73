/*
 * Tests the main screen's HUD and its timed features by driving the game with player commands and
 * reading the printed object tree, the save data and the Prefs. Each test starts from a fresh
 * save. Most tests start with the tutorial already finished. Long waits stand in for the game's
 * timers: idle time, icon timers, pauses that count as offline time and the tutorial run. Some
 * steps call Main_script directly, or call it through Engine.Run so the call runs inside a frame.
 */
using System;
using UnityEngine;
using Xunit;

public class HudTests
{
    [Fact]
    public void TabsSwitchScreensAfterTheFadeAndKeepTheHud()
    {
        GameRun.StartPlaying();
        // The tab 3 click lands 0.1 s into tab 2's fade. The assertions expect it to be ignored:
        // the scene ends on StudyScene and tab 2 shows its selected sprite.
        GameRun.Do("click btn_tap_2", "wait 0.1", "click btn_tap_3", "wait 2");
        Assert.Equal("StudyScene", BCSceneManager.Instance.SceneName());
        Assert.Contains("<p02_btn_c_sel>", GameRun.Show("btn_tap_2"));
        // InGameScene is unloaded, but the MainScene HUD bar stays on screen.
        Assert.DoesNotContain("InGameScene", GameRun.Show());
        Assert.Contains("ob_first_bar", GameRun.Show("MainScene"));
        // Clicking the tab that is already open leaves the scene as it is.
        GameRun.Do("click btn_tap_2", "wait 2");
        Assert.Equal("StudyScene", BCSceneManager.Instance.SceneName());
    }

    [Fact]
    public void FirstBarOpensSettingsTallAndBackAtTheRootQuits()
    {
        GameRun.StartPlaying();
        GameRun.Do("click btn_set", "wait 1");
        GameObject popup = Player.Find("prefab_setting_popup(Clone)");
        // The settings popup is expected at a local y of 560.
        Assert.Equal(560f, popup.transform.localPosition.y);
        GameRun.Do("click prefab_setting_popup(Clone)/btn_x", "click ob_preferment", "wait 1");
        // The preferment message box is fully scaled up after 1 s and shrunk back to 0 three
        // seconds later.
        Assert.Equal(1f, Main_script.Instance.sp_classeUp_ment_box.transform.localScale.x);
        GameRun.Do("wait 3");
        Assert.Equal(0f, Main_script.Instance.sp_classeUp_ment_box.transform.localScale.x);
        // Back on the root screen with no popup open sets Application.isQuitting.
        GameRun.Do("click btn_back");
        Assert.True(Application.isQuitting);
    }

    [Fact]
    public void TheGaugeShowsThePercentAndFullAndToastsComeOneAtATime()
    {
        GameRun.StartPlaying(4000);
        Main_script.Instance.TextReset();
        // In this test 4000 gold shows 80%, and 6000 shows Full.
        Assert.Contains("Label_persent \"80%\"", GameRun.Show("sp_persent_box"));
        GameRun.Data.Gold_Save(6000);
        Main_script.Instance.TextReset();
        Assert.Contains("Label_persent \"Full\"", GameRun.Show("sp_persent_box"));
        // The second toast waits while the first one shows. After 4.3 s both are done and the
        // toast box is gone.
        Main_script.Instance.TostMessage("first");
        Main_script.Instance.TostMessage("second");
        Assert.Contains("\"first\"", GameRun.Show("sp_tost_box"));
        GameRun.Do("wait 4.3");
        Assert.DoesNotContain("sp_tost_box", GameRun.Show("MainScene"));
    }

    [Fact]
    public void SoundSettingsAreSavedAndMusicFollowsTheClass()
    {
        GameRun.StartPlaying();
        Assert.Equal("BG_InGame", AudioController.music);
        // The BGM button saves volume 0 to Prefs and applies it to the BGM category at once.
        GameRun.Do("click btn_set", "wait 1", "click btn_bgm");
        Assert.Equal(0f, Prefs.GetFloat(Prefs.BGM_VOLUM, 1f));
        Assert.Equal(0f, AudioController.categoryVolumes["BGM"]);
        // Raising the class to 1 switches the music from BG_InGame to BG_Main.
        GameRun.Data.ClasseLevel_Save(1);
        Main_script.Instance.GameBGM();
        Assert.Equal("BG_Main", AudioController.music);
    }

    [Fact]
    public void OfflineEarningsArePaidOnResumeButNotAfterAVideo()
    {
        GameRun.StartPlaying();
        // A 130 s pause counts as offline time. On resume the reward popup opens and pays 100
        // gold.
        GameRun.Do("wait 2", "pause", "wait 130", "resume", "wait 1");
        Assert.Contains("prefab_rest_gold_popup(Clone)", GameRun.Show("ob_popup"));
        Assert.Equal(100, GameRun.Data.gameData.gold);
        GameRun.Do("click prefab_rest_gold_popup(Clone)/btn_iden", "wait 1");

        // A video view marks the next pause as caused by the ad, so that pause pays no offline
        // reward.
        Main_script.Instance.VideoAdView("gold");
        GameRun.Do("pause", "wait 130", "resume", "wait 1");
        Assert.DoesNotContain("prefab_rest_gold_popup(Clone)", GameRun.Show("ob_popup"));
    }

    [Fact]
    public void TheGoldVideoIconComesAt360SecondsAndPaysAHundredTaps()
    {
        GameRun.StartPlaying();
        // The waits here are longer than the icon timers named in the test names: 365 s against
        // 360 s for the gold video icon, and 305 s for the free gem icon further down.
        GameRun.Do("wait 365");
        Assert.Contains("btn_video_buff", GameRun.Show("ob_first_bar"));
        long before = GameRun.Data.gameData.gold;
        GameRun.Do("click btn_video_buff", "wait 4");
        // A hundred taps at the starting tap value must add at least 1000 gold.
        Assert.True(GameRun.Data.gameData.gold >= before + 1000);
        Assert.Contains("1.00A", GameRun.Show("sp_tost_box"));

        // At class 9 a tap earns 20 billion; the anklet adds half of it.
        GameRun.Data.ClasseLevel_Save(9);
        GameRun.Data.Equipment_Save((int)Equipment.ANKLET, true);
        before = GameRun.Data.gameData.gold;
        Main_script.Instance.VideoAdView("gold");
        GameRun.Do("wait 4");
        // 20 billion per tap times 100 taps is 2 trillion, and the anklet adds half of that,
        // giving 3 trillion. The range leaves 1000 gold of slack for other income during the 4 s
        // wait.
        Assert.InRange(GameRun.Data.gameData.gold - before, 3000000000000, 3000000001000);
    }

    [Fact]
    public void TheFreeGemIconOpensTheOfferwallAndAnOfferPays()
    {
        GameRun.StartPlaying();
        GameRun.Do("wait 305");
        Assert.Contains("btn_free_jewel", GameRun.Show("ob_first_bar"));
        GameRun.Do("click btn_free_jewel");
        Assert.DoesNotContain("btn_free_jewel", GameRun.Show("ob_first_bar"));
        // An offer of 40 pays 40 gems and counts one free-gem bonus in Prefs.
        Engine.Run(() => Main_script.Instance.OfferwallSuccess(40));
        GameRun.Do("wait 2");
        Assert.Equal(40, GameRun.Data.gameData.jewel);
        Assert.Equal(1, Prefs.GetInt(Prefs.BOUNS_ACHIEVEMENT_FREE, 0));
    }

    [Fact]
    public void TheTutorialWalksItsStepsBuysItsFreeUpgradesAndEnds()
    {
        GameRun.Start();
        GameRun.Do("wait 20");
        Assert.Contains(GameRun.Shown(Language.TUTORIAL_MENT[1, 0]), GameRun.Show("ob_tutorial_box"));
        // The loop presses next at most 17 times and stops as soon as the tutorial flag clears.
        // The tutorial buys level 1 of upgrades 0 and 6.
        for (int i = 0; i < 17 && GameRun.Data.gameData.tutorial; i++) GameRun.Do("click btn_tutorial_next", "wait 1.2");
        Assert.False(GameRun.Data.gameData.tutorial);
        Assert.Equal(1, GameRun.Data.gameData.reinforce_list[Prefs.REINFORCE_LEVEL + 0]);
        Assert.Equal(1, GameRun.Data.gameData.reinforce_list[Prefs.REINFORCE_LEVEL + 6]);
        Assert.DoesNotContain("ob_tutorial_box", GameRun.Show("MainScene"));
    }

    [Fact]
    public void AccruedGoldRaisesTheUserLevelAndGivesStudyPoints()
    {
        GameRun.StartPlaying();
        // 5500 accrued gold is expected to give user level 2, two study points and 500 gold toward
        // the next level. The label shows the stored level plus one.
        Main_script.Instance.UserDatadSave("gold", 5500);
        Assert.Equal(2, GameRun.Data.gameData.user_Level);
        Assert.Equal(2, GameRun.Data.gameData.study_point);
        Assert.Equal(500, GameRun.Data.gameData.levelUp_accrueGold);
        Assert.Contains("Label_user_Level \"Lv.3\"", GameRun.Show("ob_first_bar"));
        GameRun.Do("wait 0.6");
        Assert.Contains("mTextFx_StudyPoint \"+1\"", GameRun.Show("InGameScene"));
    }

    [Fact]
    public void TheTweetedPropertySharePaysThreeGemsAndCloses()
    {
        GameRun.StartPlaying();
        GameRun.Do("click btn_tap_1", "wait 2");
        GameObject popup = Main_script.Instance.popupSetting(Prefab_script.Instance.prefab_property_share_popup);
        // A share popup set up with 6 pays 3 gems when closed and removes itself.
        popup.GetComponent<Property_share_popup>().PopupSetting(6);
        GameRun.Do("wait 1", "click prefab_property_share_popup(Clone)/btn_x", "wait 1");
        Assert.Equal(3, GameRun.Data.gameData.jewel);
        Assert.DoesNotContain("prefab_property_share_popup(Clone)", GameRun.Show());
    }

    [Fact]
    public void TheClassStoryPlaysOnceAndGoesBackToTheProperties()
    {
        GameRun.StartPlaying(10000000);
        GameRun.Do("click btn_tap_1", "wait 2");
        // Marking properties 00 to 06 as bought lets property 7's purchase start the class story.
        // After that, next is pressed at most 12 times until the scene leaves StoryScene.
        for (int i = 0; i < 7; i++) GameRun.Data.Property_Save(Prefs.PROPERTY_BUY_COMP + "0" + i, true);
        GameRun.Do("click btn_property_7", "wait 1", "click prefab_property_buy_popup(Clone)/btn_iden", "wait 2");
        Assert.Equal("StoryScene", BCSceneManager.Instance.SceneName());
        Assert.Contains(Language.STORY_MENT[1, 0, 0, 1], GameRun.Show("StoryScene"));
        for (int i = 0; i < 12 && BCSceneManager.Instance.SceneName() == "StoryScene"; i++) GameRun.Do("click btn_next", "wait 1");
        Assert.Equal("PropertyScene", BCSceneManager.Instance.SceneName());
        Assert.True(Prefs.GetBool(Prefs.EVENT_STORY + "0", false));
    }
}
