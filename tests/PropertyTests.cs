/*
 * Buys properties through the property screen's popups, starting from a set gold amount.
 * StartWithGold starts a playing game and opens the second tab, which the first test confirms is
 * PropertyScene.
 */
using UnityEngine;
using Xunit;

public class PropertyTests
{
    static void StartWithGold(long gold)
    {
        GameRun.StartPlaying(gold);
        GameRun.Do("click btn_tap_1", "wait 2");
    }

    [Fact]
    public void BuyingAPropertyRecordsItRaisesTheIncomeAndOffersTheShare()
    {
        StartWithGold(4000);
        Assert.Equal("PropertyScene", BCSceneManager.Instance.SceneName());
        GameRun.Do("click btn_property_1", "wait 1");
        Assert.Contains("House", GameRun.Show("prefab_property_buy_popup(Clone)"));
        GameRun.Do("click prefab_property_buy_popup(Clone)/btn_iden", "wait 1");

        Assert.True(GameRun.Data.gameData.property_buy_comp[Prefs.PROPERTY_BUY_COMP + "01"]);
        // The range is 3 wide, which allows one step of the +3 per second income (confirmed by
        // mSecondGold) to land before the check.
        Assert.InRange(GameRun.Data.gameData.gold, 1000, 1003);
        Assert.Equal(3, Main_script.Instance.mSecondGold);
        Assert.Contains("+3/", GameRun.Show("btn_property_1/Label_gold"));
        Assert.Contains("House", GameRun.Show("prefab_property_share_popup(Clone)"));
        Assert.Equal(0, Engine.ExceptionCount);
    }

    [Fact]
    public void StockNeedsAHomeAndAPriceAboveTheGoldShowsTheLackToast()
    {
        StartWithGold(500);
        // Property 0 needs a home first, so the warning toast appears and no buy popup opens.
        GameRun.Do("click btn_property_0", "wait 0.1");
        Assert.Contains(Language.PROPERTY_BUY_WARNING[1], GameRun.Show("sp_tost_box"));
        Assert.DoesNotContain("prefab_property_buy_popup", GameRun.Show());

        GameRun.Do("wait 5", "click btn_property_1", "wait 1", "click btn_iden", "wait 0.1");
        // At 500 gold the House cannot be bought: the lack toast shows and gold is unchanged.
        Assert.Contains(Language.GOLD_LACK_MENT[1, 0], GameRun.Show("sp_tost_box"));
        Assert.Equal(500, GameRun.Data.gameData.gold);
    }
}
