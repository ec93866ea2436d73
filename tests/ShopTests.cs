/*
 * Tests the shop, buffs and in-app products. By default billing answers purchases as unpaid.
 * MakeBillingPaid swaps the billing component for PaidInapp, whose every Purchase succeeds at cost
 * 1000, so the grants and the revenue report can be checked. InAppSuccess is also called directly
 * with product ids to check which prefix decides the grant. Buff timers run on the real clock, so
 * two tests sleep just over a second to see a label change.
 */
using System;
using System.Threading;
using UnityEngine;
using Xunit;

/// <summary>Billing made paid, for tests only: every purchase succeeds at the given cost.</summary>
public class PaidInapp : BecomeInappManager
{
    public override void Purchase(string productId)
    {
        // The cost of 1000 is what the revenue assert expects.
        Succeed(new Product { product_id = productId, product_cost = 1000 });
    }
}

public class ShopTests
{
    static void MakeBillingPaid()
    {
        // Destroy takes effect at the end of the frame, so a short wait lets the old component go
        // before PaidInapp is added.
        UnityEngine.Object.Destroy(BecomeInappManager.Instance.gameObject);
        GameRun.Do("wait 0.1");
        new GameObject("PaidInapp").AddComponent<PaidInapp>();
    }

    [Fact]
    public void TheShopOpensOnItsPagesAndBillingAnswersUnpaid()
    {
        GameRun.StartPlaying();
        GameRun.Do("click btn_tap_4", "wait 1");
        Assert.Contains("item_page", GameRun.Show("Prefab_shop_popup(Clone)"));
        // The shop's tab 3 lists jewel products with their store prices. Tab 1 lists helpers,
        // whose buy grants nothing while billing stays unpaid.
        GameRun.Do("click Prefab_shop_popup(Clone)/btn_tap_3", "click btn_jewel_0", "wait 1");
        Assert.Contains("Label_price \"$2.99\"", GameRun.Show("jewel_page"));
        GameRun.Do("click Prefab_shop_popup(Clone)/btn_tap_1", "click btn_helper_2", "wait 1");
        GameRun.Do("click prefab_helper_buy_popup(Clone)/btn_buy", "wait 2");
        Assert.Equal(0, GameRun.Data.gameData.jewel);
        Assert.False(GameRun.Data.gameData.helper_buy[Prefs.HELPER_BUY + 2]);
        Assert.Equal(0, Engine.ExceptionCount);
    }

    [Fact]
    public void PaidProductsGrantWhatInAppSuccessSaysAndReportRevenue()
    {
        GameRun.StartPlaying();
        MakeBillingPaid();
        GameRun.Do("click btn_package", "wait 1", "click btn_package_3", "wait 2");
        // Package 3 sets reinforce row 7 to 6, adds its jewels and places six workers. It also
        // reports 1000 revenue and disables its button.
        Assert.Equal(6, GameRun.Data.gameData.reinforce_list[Prefs.REINFORCE_LEVEL + "7"]);
        Assert.Equal(Strings.WORKER_PACKAGE_JEWEL[0], GameRun.Data.gameData.jewel);
        Assert.Equal(6, GameRun.Show("ob_worker").Split("prefab_character_worker(Clone)").Length - 1);
        Assert.Equal(1000, com.adjust.sdk.Adjust.lastEvent.revenue);
        Assert.Contains("(disabled)", GameRun.Show("btn_package_3"));

        // Helper 4, bought through the paid billing, adds its jewels on top of the package's.
        GameRun.Do("click Prefab_shop_popup(Clone)/btn_tap_1", "click btn_helper_4", "wait 1", "click prefab_helper_buy_popup(Clone)/btn_buy", "wait 2");
        Assert.True(GameRun.Data.gameData.helper_buy[Prefs.HELPER_BUY + 4]);
        Assert.Equal(Strings.WORKER_PACKAGE_JEWEL[0] + Strings.HELPER_PACKAGE_JEWEL[4], GameRun.Data.gameData.jewel);
        Assert.Contains("helper", GameRun.Show("ob_helper"));
    }

    [Fact]
    public void InAppProductIdsFollowThePrefixOrder()
    {
        GameRun.StartPlaying();
        // tierglobal_p10000 gives 500 study points and 2000 jewels. tierglobal_pak2_20000 also
        // begins with tierglobal_p, yet study points stay at 500, so it is matched as package 4
        // and not as p10000. tierglobal_gem_1 grants nothing and leaves an empty event token.
        Main_script.Instance.InAppSuccess(new BecomeInappManager.Product { product_id = "tierglobal_p10000", product_cost = 9900 });
        Assert.Equal(500, GameRun.Data.gameData.study_point);
        Assert.Equal(2000, GameRun.Data.gameData.jewel);
        Main_script.Instance.InAppSuccess(new BecomeInappManager.Product { product_id = "tierglobal_pak2_20000", product_cost = 9900 });
        Assert.Equal(2000 + Strings.WORKER_PACKAGE_JEWEL[4], GameRun.Data.gameData.jewel);
        Assert.Equal(500, GameRun.Data.gameData.study_point);
        Main_script.Instance.InAppSuccess(new BecomeInappManager.Product { product_id = "tierglobal_gem_1", product_cost = 1 });
        Assert.Equal(2000 + Strings.WORKER_PACKAGE_JEWEL[4], GameRun.Data.gameData.jewel);
        Assert.Equal("", com.adjust.sdk.Adjust.lastEvent.eventToken);
    }

    [Fact]
    public void AGemBuffShowsItsHudIconAndStacksOnWhatIsLeft()
    {
        GameRun.StartPlaying();
        GameRun.Data.Jewel_Save(100);
        // Buying buff item 1 costs 30 of the 100 jewels and sets an hour, read as 3590 to 3600
        // seconds.
        GameRun.Do("click btn_tap_4", "wait 1", "click btn_item_1", "wait 1", "click Prefab_buff_buy_popup(Clone)/btn_buy", "wait 1");
        Assert.Equal(70, GameRun.Data.gameData.jewel);
        Assert.InRange(Main_script.Instance.getBuffTimeBuy_Real(1), 3590, 3600);
        string shown = GameRun.Show("btn_item_1/Label_time");
        Assert.Contains(Language.BUFF_USE[1], shown);
        Thread.Sleep(1100); // the buff clock is the real one
        GameRun.Do("wait 0.1");
        // After a real second the time label must have changed. The HUD also gains btn_buff_2,
        // whose click shows the buff's explanation.
        Assert.NotEqual(shown, GameRun.Show("btn_item_1/Label_time"));
        Assert.Contains("btn_buff_2", GameRun.Show("Grid_buff"));
        GameRun.Do("click btn_buff_2", "wait 0.6");
        Assert.Contains(Language.BUFF_EX[1, 1], GameRun.Show("sp_buff_time_box"));

        // A second buy stacks on what is left, giving about 7200 seconds. With 0 jewels the buy
        // opens the jewel-lack popup, and closing it leaves the shop popup open.
        GameRun.Do("click btn_item_1", "wait 1", "click Prefab_buff_buy_popup(Clone)/btn_buy", "wait 1");
        Assert.InRange(Main_script.Instance.getBuffTimeBuy_Real(1), 7180, 7200);
        GameRun.Data.Jewel_Save(0);
        GameRun.Do("click btn_item_0", "wait 1", "click Prefab_buff_buy_popup(Clone)/btn_buy", "wait 1");
        Assert.Contains("prefab_jewel_lack_popup(Clone)", GameRun.Show("ob_popup"));
        GameRun.Do("click prefab_jewel_lack_popup(Clone)/btn_x", "wait 1");
        Assert.Contains("Prefab_shop_popup(Clone)", GameRun.Show("ob_popup"));
        Assert.DoesNotContain("prefab_jewel_lack_popup(Clone)", GameRun.Show("ob_popup"));
    }

    [Fact]
    public void ABuffVideoStartsTheCoolTimeAndAFailedVideoShowsTheToast()
    {
        GameRun.StartPlaying();
        // Watching the video starts a 900-second cool time for item 0, disables the video button
        // and counts one bonus video.
        GameRun.Do("click btn_tap_4", "wait 1", "click btn_item_0", "wait 1", "click Prefab_buff_buy_popup(Clone)/btn_video", "wait 4");
        Assert.InRange(Main_script.Instance.getBuffTime_video_Real(0), 890, 900);
        GameRun.Do("click btn_item_0", "wait 1");
        string shown = GameRun.Show("Prefab_buff_buy_popup(Clone)/btn_video");
        Assert.Contains("(disabled)", shown);
        Thread.Sleep(1100);
        GameRun.Do("wait 0.1");
        Assert.NotEqual(shown, GameRun.Show("Prefab_buff_buy_popup(Clone)/btn_video"));
        Assert.Equal(1, Prefs.GetInt(Prefs.BOUNS_ACHIEVEMENT_VIDEO, 0));

        // VIDEO_ADS_FAIL makes the video fail, which must show the failure toast; the variable is
        // reset in finally.
        Environment.SetEnvironmentVariable("VIDEO_ADS_FAIL", "1");
        try
        {
            Main_script.Instance.VideoAdView("gold");
            GameRun.Do("wait 4");
            Assert.Contains(GameRun.Shown(Language.VIDEO_FAIL_MENT[1]), GameRun.Show("sp_tost_box"));
        }
        finally { Environment.SetEnvironmentVariable("VIDEO_ADS_FAIL", null); }
    }
}
