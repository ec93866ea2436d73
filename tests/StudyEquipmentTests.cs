/*
 * Drives the game through scripted clicks and waits to check the study tab (tab 2) and the
 * equipment tab (tab 3). Each test starts play, switches tab through StartOnTab, seeds save data,
 * and then asserts on the saved game data and on the text that GameRun.Show returns for named
 * objects.
 */
using UnityEngine;
using Xunit;

public class StudyEquipmentTests
{
    /// <summary>
    /// Clicks the numbered tab button, then waits two seconds before the caller seeds data or
    /// clicks rows in that tab.
    /// </summary>
    static void StartOnTab(int tab)
    {
        GameRun.StartPlaying();
        GameRun.Do("click btn_tap_" + tab, "wait 2");
    }

    [Fact]
    public void AnUpgradeSpendsStudyPointsAndRaisesTheAbility()
    {
        StartOnTab(2);
        GameRun.Data.StudyPoint_Save(3);
        // The upgrade is taken only after the btn_iden confirm click. With 3 points saved, one
        // upgrade leaves 2 and lifts ability 3 from level 0 to 1, which the row shows as "1/10".
        GameRun.Do("click study_row_3/btn_upgrade", "wait 1", "click btn_iden", "wait 1");
        Assert.Equal(1, GameRun.Data.gameData.study_ability_level[Prefs.STUDY_ABILITY_LEVEL + 3]);
        Assert.Equal(2, GameRun.Data.gameData.study_point);
        Assert.Contains("Label_point \"1/10\"", GameRun.Show("study_row_3"));
        Assert.Contains("2%", GameRun.Show("Label_now"));
        Assert.Equal(0, Engine.ExceptionCount);
    }

    [Fact]
    public void TheClassLimitLocksAndTooFewPointsShowTheLackToast()
    {
        StartOnTab(2);
        // Ability 0 is saved at level 1 and no study points are added. The row 1 click must then
        // raise the lack toast, and row 0 must show a lock in place of its upgrade button.
        GameRun.Data.StudyAbility_Save(0, 1);
        GameRun.Do("click study_row_1/btn_upgrade", "wait 0.1");
        Assert.Contains(Language.STUDY_POINT_LACK_TOST_MES[1], GameRun.Show("sp_tost_box"));
        Assert.Contains("btn_lock", GameRun.Show("study_row_0"));
        Assert.DoesNotContain("btn_upgrade", GameRun.Show("study_row_0"));
    }

    [Fact]
    public void BuyingAnItemSpendsGemsAndTheWearButtonToggles()
    {
        StartOnTab(3);
        GameRun.Data.Jewel_Save(1000);
        GameRun.Do("click equipment_item_1/btn_buy", "wait 1");
        // A purchase first opens a confirm popup carrying item 1's warning text, and gems are
        // spent only after btn_iden. In this test 1000 gems drop to 700.
        Assert.Contains(Language.EQUIPMENT_WARNING_MENT[1, 0], GameRun.Show("prefab_confirm_popup(Clone)"));
        GameRun.Do("click btn_iden", "wait 1");
        Assert.Equal(700, GameRun.Data.gameData.jewel);
        Assert.True(GameRun.Data.gameData.equipment_buy[Prefs.EQUIPMENT_BUY + 1]);
        Assert.Contains("Label_buy \"Take Off\"", GameRun.Show("equipment_item_1"));
        // Once the item is owned, the same button switches between "Take Off" and "Take On" with
        // no popup and no wait.
        GameRun.Do("click equipment_item_1/btn_buy");
        Assert.Contains("Label_buy \"Take On\"", GameRun.Show("equipment_item_1"));

        GameRun.Do("click equipment_item_2/btn_buy", "wait 1");
        // The popup shown after the item 2 click must not still carry item 1's warning text.
        Assert.DoesNotContain(Language.EQUIPMENT_WARNING_MENT[1, 0], GameRun.Show("prefab_confirm_popup(Clone)"));
    }
}
