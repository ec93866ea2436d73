/*
 * Builds the shop popup and two smaller buy popups in code. The shop has four tab buttons and four
 * pages, pages[0] to pages[3] being premium, helper, item and jewel; the premium and helper pages
 * carry their own scripts and receive their rows' clicks, while item and jewel rows report to
 * Shop_popup.
 */
using UnityEngine;

/// <summary>
/// The shop popup with its four pages, the buff popup and the helper popup.
/// </summary>
public static class ShopLayouts
{
	public static GameObject Popup(GameObject holder)
	{
		GameObject go = Layout.Sprite(holder, "Prefab_shop_popup", "p09_popup_tall");
		Shop_popup shop = go.AddComponent<Shop_popup>();
		shop.btn_tap = new GameObject[4];
		for (int i = 0; i < 4; i++)
		{
			// The tabs and btn_x all send onClick_button_Tap to the shop root.
			shop.btn_tap[i] = Layout.Button(go, "btn_tap_" + i, go, "onClick_button_Tap", "p09_btn_tap");
			Layout.Label(shop.btn_tap[i], "Label");
		}
		Layout.Button(go, "btn_x", go, "onClick_button_Tap", "p00_btn_x");
		shop.Label_store_tip = Layout.Label(go, "Label_store_tip");

		// All pages hang under one shop_script node.
		GameObject shopScript = Layout.Node(go, "shop_script");
		shop.pages = new GameObject[4];

		GameObject premiumPage = shop.pages[0] = Layout.Node(shopScript, "premium_page");
		Premium_script premium = premiumPage.AddComponent<Premium_script>();
		premium.Label_name = new UILabel[4];
		premium.Label_ex = new UILabel[4];
		premium.Label_price = new UILabel[4];
		premium.btn_buy = new GameObject[4];
		for (int i = 0; i < 4; i++)
		{
			GameObject row = Layout.Node(premiumPage, "package_" + i);
			premium.Label_name[i] = Layout.Label(row, "Label_name");
			premium.Label_ex[i] = Layout.Label(row, "Label_ex");
			// Package buttons target premiumPage, so Premium_script, not Shop_popup, gets these
			// clicks; Label_price sits on the button.
			premium.btn_buy[i] = Layout.Button(row, "btn_package_" + i, premiumPage, "onClick_button", "p09_btn_buy");
			premium.Label_price[i] = Layout.Label(premium.btn_buy[i], "Label_price");
		}

		GameObject helperPage = shop.pages[1] = Layout.Node(shopScript, "helper_page");
		Helper_script helper = helperPage.AddComponent<Helper_script>();
		helper.Label_tip = Layout.Label(helperPage, "Label_tip");
		helper.Label_name = new UILabel[5];
		helper.Label_ex = new UILabel[5];
		helper.Label_package = new UILabel[5];
		helper.Label_price = new UILabel[5];
		helper.btn_buy = new GameObject[5];
		for (int i = 0; i < 5; i++)
		{
			GameObject row = Layout.Node(helperPage, "helper_" + i);
			helper.Label_name[i] = Layout.Label(row, "Label_name");
			helper.Label_ex[i] = Layout.Label(row, "Label_ex");
			helper.Label_package[i] = Layout.Label(row, "Label_package");
			// Same wiring for helpers: five rows, with clicks going to Helper_script on
			// helperPage.
			helper.btn_buy[i] = Layout.Button(row, "btn_helper_" + i, helperPage, "onClick_button", "p09_btn_buy");
			helper.Label_price[i] = Layout.Label(helper.btn_buy[i], "Label_price");
		}

		// The item page has no script of its own; its labels live on Shop_popup.
		GameObject itemPage = shop.pages[2] = Layout.Node(shopScript, "item_page");
		shop.Label_item_name = new UILabel[3];
		shop.Label_item_ex = new UILabel[3];
		shop.Label_item_time = new UILabel[3];
		for (int i = 0; i < 3; i++)
		{
			// Each item row is itself the button and messages the shop root.
			GameObject row = Layout.Button(itemPage, "btn_item_" + i, go, "onClick_button", "p09_item_box");
			shop.Label_item_name[i] = Layout.Label(row, "Label_name");
			shop.Label_item_ex[i] = Layout.Label(row, "Label_ex");
			shop.Label_item_time[i] = Layout.Label(row, "Label_time");
		}

		GameObject jewelPage = shop.pages[3] = Layout.Node(shopScript, "jewel_page");
		shop.Label_jewel_price = new UILabel[6];
		for (int i = 0; i < 6; i++)
		{
			// Jewel boxes use a distinct sprite per index, p09_jewel_box_0 to p09_jewel_box_5.
			GameObject row = Layout.Button(jewelPage, "btn_jewel_" + i, go, "onClick_button", "p09_jewel_box_" + i);
			shop.Label_jewel_price[i] = Layout.Label(row, "Label_price");
		}
		return go;
	}

	/// <summary>
	/// Buff_Item_script gets two message labels, one for the video route and one for buying, each
	/// with its own button.
	/// </summary>
	public static GameObject BuffPopup(GameObject holder)
	{
		GameObject go = Layout.Sprite(holder, "Prefab_buff_buy_popup", "p00_popup_box");
		Buff_Item_script buff = go.AddComponent<Buff_Item_script>();
		buff.Label_name = Layout.Label(go, "Label_name");
		buff.Label_ment_video = Layout.Label(go, "Label_ment_video");
		buff.Label_ment_buy = Layout.Label(go, "Label_ment_buy");
		buff.btn_video = Layout.Button(go, "btn_video", go, "onClick_button", "p00_btn_a");
		buff.Label_btn_video = Layout.Label(buff.btn_video, "Label_btn_video");
		buff.Label_btn_buy = Layout.Label(Layout.Button(go, "btn_buy", go, "onClick_button", "p00_btn_a"), "Label_btn_buy");
		// btn_x is not kept in a field.
		Layout.Button(go, "btn_x", go, "onClick_button", "p00_btn_x");
		return go;
	}

	public static GameObject HelperPopup(GameObject holder)
	{
		// Built by hand, not through Popup<T>: its confirm button is btn_buy with Label_buy.
		GameObject go = Layout.Sprite(holder, "prefab_helper_buy_popup", "p00_popup_box");
		Helper_buy_popup popup = go.AddComponent<Helper_buy_popup>();
		popup.Label_ment = Layout.Label(go, "Label_ment");
		popup.Label_buy = Layout.Label(Layout.Button(go, "btn_buy", go, "onClick_button", "p00_btn_a"), "Label_buy");
		popup.Label_x = Layout.Label(Layout.Button(go, "btn_x", go, "onClick_button", "p00_btn_b"), "Label_x");
		return go;
	}
}
