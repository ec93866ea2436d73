/*
 * Shop popup with four pages chosen by tab: pageSetting shows one page, highlights its tab and
 * fills that page's texts, delegating the premium and helper pages to their own scripts. While the
 * item page is active, Update refreshes the remaining buff times each frame. Tab and buy buttons
 * carry their index as the last character of their name.
 */
using UnityEngine;

/// <summary>
/// The shop: premium, helper, item and gem pages. Items open the buff popup; gems are asked of
/// the billing service.
/// </summary>
public class Shop_popup : BCLayer
{
	public GameObject[] btn_tap;
	public GameObject[] pages;			//SHOP_PAGE 순서
	public UILabel[] Label_item_name;
	public UILabel[] Label_item_ex;
	public UILabel[] Label_item_time;
	public UILabel[] Label_jewel_price;
	public UILabel Label_store_tip;

	public static readonly string[] JEWEL_PRODUCT = { "tierglobal_gem_3000", "tierglobal_gem_5000", "tierglobal_gem_10000", "tierglobal_gem_30000", "tierglobal_gem_50000", "tierglobal_gem_100000" };

	public void pageSetting(int page)
	{
		for (int i = 0; i < pages.Length; i++)
		{
			pages[i].SetActive(i == page);
			btn_tap[i].GetComponent<UIButton>().normalSprite = i == page ? "p09_btn_tap_sel" : "p09_btn_tap";
			btn_tap[i].transform.FindChild("Label").GetComponent<UILabel>().text = Language.SHOP_TAP_NAME[Strings.LANGUAGE_TYPE, i];
		}
		Label_store_tip.text = Language.STORE_TIP_MENT[Strings.LANGUAGE_TYPE];

		if (page == (int)SHOP_PAGE.PREMIUM)
		{
			pages[page].GetComponent<Premium_script>().PackageListSetting();
		}
		else if (page == (int)SHOP_PAGE.HELPER)
		{
			pages[page].GetComponent<Helper_script>().helperSetting();
		}
		else if (page == (int)SHOP_PAGE.ABILITY)
		{
			for (int i = 0; i < (int)BUFF_ITEM_TYPE.MAX; i++)
			{
				Label_item_name[i].text = Language.BUFF_ITEM_NAME[Strings.LANGUAGE_TYPE, i];
				Label_item_ex[i].text = Language.BUFF_ITEM_EX[Strings.LANGUAGE_TYPE, i];
			}
			ItemTimeSetting();
		}
		else
		{
			for (int i = 0; i < Label_jewel_price.Length; i++)
			{
				Label_jewel_price[i].text = Language.SHOP_JEWEL_INAPP_PRICE[Strings.LANGUAGE_TYPE, i];
			}
		}
	}

	//아이템 페이지가 열려 있는 동안 남은 시간을 보여준다
	void Update()
	{
		// Checked every frame; the labels change only while that page is visible.
		if (pages[(int)SHOP_PAGE.ABILITY].activeSelf)
		{
			ItemTimeSetting();
		}
	}

	void ItemTimeSetting()
	{
		for (int i = 0; i < (int)BUFF_ITEM_TYPE.MAX; i++)
		{
			// A buff with no time left shows an empty label instead of a countdown.
			Label_item_time[i].text = Main_script.Instance.getBuffTimeBuy_Real(i) > 0 ? Language.BUFF_USE[Strings.LANGUAGE_TYPE] + " " + Main_script.Instance.getStrBuffTime_buy(i) : string.Empty;
		}
	}

	public void onClick_button_Tap(GameObject _button)
	{
		Main_script.Instance.SoundPlay((int)Sound_index.POP_1, "se_1");
		if (_button.name == "btn_x")
		{
			EndLayer();
			Main_script.Instance.popupClose(false);
			return;
		}
		// Only the last character is parsed, so this scheme supports tab indices 0 to 9; e.g. a
		// name ending in 2 opens page 2, the item page.
		pageSetting(int.Parse(_button.name.Substring(_button.name.Length - 1, 1)));
	}

	//아이템: 버프 팝업, 보석: 결제
	public void onClick_button(GameObject _button)
	{
		Main_script.Instance.SoundPlay((int)Sound_index.POP_1, "se_1");
		// Parsed before the name check, so every button routed here must end in a digit or
		// int.Parse throws; e.g. a name ending in 3 that does not start with btn_item buys
		// JEWEL_PRODUCT[3].
		int index = int.Parse(_button.name.Substring(_button.name.Length - 1, 1));
		if (_button.name.StartsWith("btn_item"))
		{
			GameObject popup = Main_script.Instance.popupSetting(Prefab_script.Instance.Prefab_buff_buy_popup);
			popup.GetComponent<Buff_Item_script>().BuffSetting(index);
		}
		else
		{
			BecomeInappManager.Instance.Purchase(JEWEL_PRODUCT[index]);
		}
	}
}
