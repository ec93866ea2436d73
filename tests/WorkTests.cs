/*
 * Checks the work screen: how it is rebuilt from saved slot levels, helpers and class; per-second
 * gold; dropped gold and treasure boxes; reinforce upgrades paid in gold or gems, up to their
 * caps; the review popup; fever time; and promotion. Tests act through GameRun clicks and waits.
 * They read child counts under InGame_script.Instance, saved gameData, and GameRun.Show text. The
 * SpineLookup extension at the end finds a character's Spine animation for the fever check.
 */
using Spine.Unity;
using UnityEngine;
using Xunit;

public class WorkTests
{
    [Fact]
    public void TheScreenIsSetUpFromTheSavedLevels()
    {
        GameRun.Start();
        GameRun.Do("wait 1");
        // Levels, tutorial flag and helper are saved first and then applied by Restart, so the
        // asserts check a screen rebuilt from saved state.
        GameRun.Data.Tutorial_Save(false);
        GameRun.Data.Reinfoce_Level_Save(Prefs.REINFORCE_LEVEL + 6, 2);
        GameRun.Data.Reinfoce_Level_Save(Prefs.REINFORCE_LEVEL + 7, 1);
        GameRun.Data.Helper_Save(3, true);
        GameRun.Restart();
        GameRun.Do("wait 2");
        // With slot 6 saved at 2, three interns appear, and its button reads "Lv3", one above the
        // saved level. Slot 7 at 1 gives one worker.
        Assert.Equal(3, InGame_script.Instance.ob_non_worker.transform.childCount);
        Assert.Equal(1, InGame_script.Instance.ob_worker.transform.childCount);
        Assert.Equal(1, InGame_script.Instance.ob_helper.transform.childCount);
        Assert.Contains(GameRun.Shown(Language.SHOP_HELPER_MENT[1, 0]), GameRun.Show("ob_helper"));
        Assert.Contains("Label_level \"Lv3\"", GameRun.Show("btn_reinforce_6"));
        Assert.Contains("[bg_class_0]", GameRun.Show("ob_Bg"));

        GameRun.Data.Property_Save(Prefs.PROPERTY_BUY_COMP + "03", true);
        // Marking property "03" as bought and calling SecodGoldReplash lets it change the
        // per-second gold, which must add at least 40 within three seconds.
        Main_script.Instance.SecodGoldReplash();
        long gold = GameRun.Data.gameData.gold;
        GameRun.Do("wait 3");
        Assert.True(GameRun.Data.gameData.gold >= gold + 40);

        // Disabled and enabled again, the screen pays its per-second gold once a second.
        GameRun.Data.Property_Save(Prefs.PROPERTY_BUY_COMP + "13", true);
        InGame_script.Instance.enabled = false;
        InGame_script.Instance.enabled = true;
        gold = GameRun.Data.gameData.gold;
        GameRun.Do("wait 2.5");
        long second = Main_script.Instance.mSecondGold;
        // Over 2.5 seconds, two or three payments may land depending on where the first tick
        // falls, so the gain must lie between 2 and 3 times mSecondGold.
        Assert.InRange(GameRun.Data.gameData.gold - gold, 2 * second, 3 * second);
    }

    [Fact]
    public void GoldDropsAndATapOrHoverCollectsThem()
    {
        GameRun.StartPlaying();
        GameRun.Do("wait 20");
        // Within twenty seconds of play at least one sp_gold drop must appear among the interns.
        Assert.Contains("sp_gold", GameRun.Show("ob_non_worker"));
        long before = GameRun.Data.gameData.gold;
        GameRun.Do("click sp_gold", "wait 0.5");
        // One tap pays either 10 or 20 gold and removes the drop.
        Assert.Contains(GameRun.Data.gameData.gold - before, new long[] { 10, 20 });
        Assert.DoesNotContain("sp_gold", GameRun.Show("ob_non_worker"));
        GameRun.Do("wait 30");
        // The daily pickup counter must reach at least 2: the tap above plus at least one more
        // pickup during the thirty seconds.
        Assert.True(Achievement_script.Instance.mDay_Gold_pickup >= 2);

        prefab_character_script intern = InGame_script.Instance.ob_non_worker.transform.GetChild(0).GetComponent<prefab_character_script>();
        // Forces the first intern to create a treasure box so the test does not wait for one.
        Engine.Run(() => intern.TreasureBoxCreate());
        long gold = GameRun.Data.gameData.gold, jewel = GameRun.Data.gameData.jewel;
        GameRun.Do("click sp_jewel_box", "wait 1.5");
        Assert.Equal(1, Achievement_script.Instance.mDay_TeasureBox);
        // A box may pay gold, pay gems, or open the fever popup, and any one of the three passes.
        Assert.True(GameRun.Data.gameData.gold > gold || GameRun.Data.gameData.jewel > jewel || GameRun.Show("ob_popup").Contains("prefab_feverTime_popup"));
    }

    [Fact]
    public void AnInternWhoseBoxIsTakenGoesBackToWork()
    {
        GameRun.StartPlaying();
        // Slot 3 is raised to 19 so boxes come sooner. The loop then polls every half second, up
        // to 600 times (300 seconds), until a box shows.
        GameRun.Data.Reinfoce_Level_Save(Prefs.REINFORCE_LEVEL + 3, 19);
        for (int i = 0; i < 600 && !GameRun.Show("ob_non_worker").Contains("sp_jewel_box"); i++) GameRun.Do("wait 0.5");
        Assert.Contains("sp_jewel_box", GameRun.Show("ob_non_worker"));
        GameRun.Do("click sp_jewel_box", "wait 1.5");
        long gold = GameRun.Data.gameData.gold;
        GameRun.Do("wait 20");
        // Gold rising within twenty seconds after the box is taken shows the intern is earning
        // again.
        Assert.True(GameRun.Data.gameData.gold > gold);
    }

    [Fact]
    public void AnUpgradeIsConfirmedPaidAndRaisesTheLevel()
    {
        GameRun.StartPlaying(1000);
        GameRun.Do("click btn_reinforce_1", "wait 1");
        // Slot 1 level 1 is offered with 40 in the popup text. Confirming costs 90 (1000 to 910),
        // sets mOneGold to 40 and shows the next price as 162.
        Assert.Contains("40", GameRun.Show("prefab_Level_up_popup(Clone)/Label_ment"));
        GameRun.Do("click prefab_Level_up_popup(Clone)/btn_iden", "wait 1");
        Assert.Equal(1, GameRun.Data.gameData.reinforce_list[Prefs.REINFORCE_LEVEL + 1]);
        Assert.Equal(910, GameRun.Data.gameData.gold);
        Assert.Contains("Label_gold \"162\"", GameRun.Show("btn_reinforce_1"));
        Assert.Equal(40, InGame_script.Instance.mOneGold);

        // Slot 6 costs 100 (910 to 810) and adds a second intern.
        GameRun.Do("click btn_reinforce_6", "wait 1", "click prefab_Level_up_popup(Clone)/btn_iden", "wait 1");
        Assert.Equal(810, GameRun.Data.gameData.gold);
        Assert.Equal(2, InGame_script.Instance.ob_non_worker.transform.childCount);

        GameRun.Do("click btn_reinforce_0", "wait 1", "click prefab_Level_up_popup(Clone)/btn_iden", "wait 1");
        // A slot 0 upgrade raises the gold cap to 12500.
        Assert.Equal(12500, GameRun.Data.mGoldMax);
    }

    [Fact]
    public void GemSlotsNeedGemsAndTheLastLevelIsFull()
    {
        GameRun.StartPlaying(1000);
        GameRun.Do("click btn_reinforce_7", "wait 1");
        // With no gems, slot 7 opens the gem lack popup, and the test closes it with btn_x.
        Assert.Contains("prefab_jewel_lack_popup(Clone)", GameRun.Show("ob_popup"));
        GameRun.Do("click prefab_jewel_lack_popup(Clone)/btn_x", "wait 1");

        GameRun.Data.Jewel_Save(Strings.WORK_SPEED_LEVEL_UP_JEWEL[0, 0]);
        GameRun.Data.Reinfoce_Level_Save(Prefs.REINFORCE_LEVEL + 1, 5);
        GameRun.Data.Reinfoce_Level_Save(Prefs.REINFORCE_LEVEL + 0, 9);
        // reinforceListSetting redraws the buttons from the levels just saved. Slot 1 at 5 is then
        // priced in gems, and slot 0 at 9 shows FULL.
        InGame_script.Instance.reinforceListSetting();
        Assert.Contains("[p02_icon_03_gem]", GameRun.Show("btn_reinforce_1"));
        Assert.Contains("Label_full \"FULL\"", GameRun.Show("btn_reinforce_0"));
        GameRun.Do("click btn_reinforce_1", "wait 1", "click prefab_Level_up_popup(Clone)/btn_iden", "wait 1");
        // The saved gems equal exactly the first gem price, so confirming leaves 0 and takes slot
        // 1 to 6.
        Assert.Equal(0, GameRun.Data.gameData.jewel);
        Assert.Equal(6, GameRun.Data.gameData.reinforce_list[Prefs.REINFORCE_LEVEL + 1]);
    }

    [Fact]
    public void SlotsOneToFiveStopAtTheirTwentiethLevel()
    {
        GameRun.StartPlaying();
        for (int slot = 1; slot <= 5; slot++)
        {
            // Gold is reset before each slot because the previous pass may have spent some.
            GameRun.Data.Gold_Save(100000000);
            GameRun.Data.Reinfoce_Level_Save(Prefs.REINFORCE_LEVEL + slot, 18);
            InGame_script.Instance.reinforceListSetting();
            GameRun.Do("click btn_reinforce_" + slot, "wait 1", "click prefab_Level_up_popup(Clone)/btn_iden", "wait 1");
            Assert.Equal(19, GameRun.Data.gameData.reinforce_list[Prefs.REINFORCE_LEVEL + slot]);
            Assert.Contains("Label_full \"FULL\"", GameRun.Show("btn_reinforce_" + slot));
        }
        GameRun.Do("wait 5");
        // After five idle seconds with slots 1 to 5 all capped, no exception may have been raised.
        Assert.Equal(0, Engine.ExceptionCount);
    }

    [Fact]
    public void TheSafesFifthLevelAsksForAReview()
    {
        GameRun.StartPlaying(100000);
        GameRun.Data.Reinfoce_Level_Save(Prefs.REINFORCE_LEVEL + 0, 4);
        // GoldMaxReplash(4) matches the gold cap to the saved slot 0 level before the buttons are
        // redrawn.
        GameRun.Data.GoldMaxReplash(4);
        InGame_script.Instance.reinforceListSetting();
        GameRun.Do("click btn_reinforce_0", "wait 1", "click prefab_Level_up_popup(Clone)/btn_iden", "wait 1");
        Assert.Contains(GameRun.Shown(Language.REVIEW_POPUP_MENT[1, 0]), GameRun.Show("prefab_review_popup(Clone)"));
        GameRun.Do("click prefab_review_popup(Clone)/btn_iden", "wait 1");
        // Confirming the review popup sets the saved review flag.
        Assert.True(GameRun.Data.gameData.review);
    }

    [Fact]
    public void AFeverSpeedsTheWorkersUpAndLocksTheHud()
    {
        GameRun.StartPlaying();
        // Opens the fever popup directly instead of waiting for one to appear during play.
        Main_script.Instance.popupSetting(Prefab_script.Instance.prefab_feverTime_popup);
        GameRun.Do("wait 1", "click prefab_feverTime_popup(Clone)/btn_iden", "wait 6");
        Assert.Contains("sp_fever_border", GameRun.Show("ob_fever"));
        Assert.Contains("sp_lock", GameRun.Show("MainScene"));
        SkeletonAnimation spine = InGame_script.Instance.ob_non_worker.transform.GetChild(0).GetComponentInChildrenSpine();
        // During fever the first intern's Spine animation runs at 2.5 times normal speed.
        Assert.Equal(2.5f, spine.state.TimeScale);
        GameRun.Do("wait 4");
        Assert.True(GameRun.Data.gameData.gold > 0);
        GameRun.Do("wait 4");
        // By fourteen seconds after confirming, fever has ended and was counted once for the day.
        Assert.DoesNotContain("ob_fever", GameRun.Show("InGameScene"));
        Assert.Equal(1, Achievement_script.Instance.mDay_FeverTime_number);
    }

    [Fact]
    public void APromotionResetsTheSlotsAndGoldAndKeepsTheWorkers()
    {
        GameRun.StartPlaying(5000);
        // Buying properties "00" to "07" and restarting makes the promotion popup appear on load.
        for (int i = 0; i < 8; i++) GameRun.Data.Property_Save(Prefs.PROPERTY_BUY_COMP + "0" + i, true);
        GameRun.Data.Reinfoce_Level_Save(Prefs.REINFORCE_LEVEL + 7, 2);
        GameRun.Data.Reinfoce_Level_Save(Prefs.REINFORCE_LEVEL + 3, 4);
        GameRun.Restart();
        GameRun.Do("wait 2");
        Assert.Contains("prefab_classe_up_popup(Clone)", GameRun.Show("ob_popup"));
        GameRun.Do("click prefab_classe_up_popup(Clone)/btn_iden", "wait 4");
        Assert.Equal(1, GameRun.Data.gameData.class_Level);
        Assert.Equal(0, GameRun.Data.gameData.reinforce_list[Prefs.REINFORCE_LEVEL + 3]);
        // Promotion sets class 1 and resets slot 3 to 0. It keeps the two workers from slot 7,
        // switches the background to class 1, and counts one promotion.
        Assert.Equal(2, InGame_script.Instance.ob_worker.transform.childCount);
        Assert.Contains("[bg_class_1]", GameRun.Show("ob_Bg"));
        Assert.Equal(1, GameRun.Data.gameData.accrue_number[Prefs.ACCRUE_NUMBER + "classe_up"]);
        Assert.Equal(0, Engine.ExceptionCount);
    }
}

static class SpineLookup
{
    /// <summary>
    /// Transform.Find with a plain name searches only direct children, so this finds a child named
    /// exactly "spine_character" and returns its SkeletonAnimation.
    /// </summary>
    public static SkeletonAnimation GetComponentInChildrenSpine(this Transform character)
    {
        return character.Find("spine_character").GetComponent<SkeletonAnimation>();
    }
}
