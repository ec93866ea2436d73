/*
 * Drives the achievement system through the player's commands and through direct calls on
 * Achievement_script, then checks the screen tree and the saved game data. Each test begins with
 * GameRun.StartPlaying, so it runs on a fresh save with the tutorial off. The tests cover a daily
 * target opening its complete popup and paying gems only once, the popup closing on a timer, a
 * cumulative tier being claimed, and the daily counters resetting when the stored day changes.
 */
using UnityEngine;
using Xunit;

public class AchievementTests
{
    [Fact]
    public void ReachingTheDailyPickUpTargetOpensTheCompletePopupWhoseGemButtonClaimsOnce()
    {
        GameRun.StartPlaying();
        // The counter starts one short of the target, so a single gold pickup reaches it.
        Achievement_script.Instance.mDay_Gold_pickup = Strings.GOLD_PICK_UP - 1;
        GameRun.Do("wait 20", "click sp_gold", "wait 1");
        Assert.Contains("prefab_achievement_comp_popup(Clone)", GameRun.Show("ob_popup/sp_bg"));
        Assert.Contains("achievement_N", GameRun.Show("btn_achievement"));
        GameRun.Do("click btn_comp_jewel", "wait 1");
        Assert.Equal(Strings.DAY_ACHIEVEMENT_COMP, GameRun.Data.gameData.jewel);
        // A second claim through the method itself must leave the gem count as it was.
        Achievement_script.Instance.Day_AchievementComp(0);
        Assert.Equal(Strings.DAY_ACHIEVEMENT_COMP, GameRun.Data.gameData.jewel);
        Assert.Equal(0, Engine.ExceptionCount);
    }

    [Fact]
    public void TheCompletePopupClosesItselfAfterTwentySeconds()
    {
        GameRun.StartPlaying();
        Achievement_script.Instance.mDay_TeasureBox = Strings.TEASURE_BOX - 1;
        Achievement_script.Instance.DayAchievementSave("teasureBox");
        Achievement_script.Instance.DayAchievementCheck("teasureBox");
        // The popup is still up after 19 s and gone by 21 s, which puts its closing between the
        // two waits.
        GameRun.Do("wait 19");
        Assert.Contains("prefab_achievement_comp_popup(Clone)", GameRun.Show("ob_popup/sp_bg"));
        GameRun.Do("wait 2");
        Assert.DoesNotContain("prefab_achievement_comp_popup(Clone)", GameRun.Show());
    }

    [Fact]
    public void TheCumulativeTabClaimsATierAndMovesToTheNext()
    {
        GameRun.StartPlaying();
        // This records row 3's first required amount. The tier reward is the value at index [3, 0,
        // 1], and the saved tier key shows that row 3 is the treasure-box counter.
        Achievement_script.Instance.AccrueyAchievementSave(3, Strings.ACCRUE_ACHIEVEMENT[3, 0, 0]);
        GameRun.Do("click btn_achievement", "wait 1", "click btn_accumulate", "wait 0.1");
        Assert.DoesNotContain("(disabled)", GameRun.Show("achievement_row_3/btn_sel_3"));
        GameRun.Do("click btn_sel_3", "wait 0.1");
        Assert.Equal(Strings.ACCRUE_ACHIEVEMENT[3, 0, 1], GameRun.Data.gameData.jewel);
        Assert.Equal(1, GameRun.Data.gameData.accrue_comp[Prefs.ACCRUE_COMP + "teasureBox"]);
        Assert.Contains("(disabled)", GameRun.Show("achievement_row_3/btn_sel_3"));
    }

    [Fact]
    public void ANewDayStartsTheDailyCountersOver()
    {
        GameRun.StartPlaying();
        Achievement_script.Instance.mDay_Gold_pickup = 12;
        Achievement_script.Instance.DayAchievementSave("gold_pickup");
        // An old stored day makes AchievementDataSetting treat the next load as a new day and zero
        // the counters.
        Prefs.SetString(Prefs.DAY_DATE, "20000101");
        Achievement_script.Instance.AchievementDataSetting();
        Assert.Equal(0, Achievement_script.Instance.mDay_Gold_pickup);
    }
}
