/*
 * helperSetting fills row i of each label and button array from the language tables and from
 * helper_buy. A row for an owned helper shows ACHIEVEMENT_TITLE slot 5 in place of its price, and
 * its buy button is disabled. A click opens Helper_buy_popup for the clicked row.
 */
using UnityEngine;

/// <summary>
/// The shop's helper page: the five helpers with their packages; an owned helper cannot be bought
/// again.
/// </summary>
public class Helper_script : MonoBehaviour
{
	public UILabel Label_tip;
	public UILabel[] Label_name;
	public UILabel[] Label_ex;
	public UILabel[] Label_package;
	public UILabel[] Label_price;
	public GameObject[] btn_buy;

	public void helperSetting()
	{
		Label_tip.text = Language.SHOP_HELPER_TIP[Strings.LANGUAGE_TYPE];
		for (int i = 0; i < Label_name.Length; i++)
		{
			bool owned = GameDataLoad.Instance.gameData.helper_buy[Prefs.HELPER_BUY + i];
			Label_name[i].text = Language.SHOP_HELPER_TITLE[Strings.LANGUAGE_TYPE, i];
			Label_ex[i].text = Language.SHOP_HELPER_EX[Strings.LANGUAGE_TYPE, i];
			Label_package[i].text = Language.SHOP_HELPER_PACKAGE_NAME[Strings.LANGUAGE_TYPE, i];
			Label_price[i].text = owned ? Language.ACHIEVEMENT_TITLE[Strings.LANGUAGE_TYPE, 5] : Language.SHOP_HELPER_PACKAGE_INAPP_PRICE[Strings.LANGUAGE_TYPE, i];
			btn_buy[i].GetComponent<UIButton>().enabled = !owned;
		}
	}

	public void onClick_button(GameObject _button)
	{
		Main_script.Instance.SoundPlay((int)Sound_index.POP_1, "se_1");
		// The row comes from the last character of the button name: a name ending in 3 gives 3. A
		// name ending in a non-digit makes int.Parse throw FormatException.
		int index = int.Parse(_button.name.Substring(_button.name.Length - 1, 1));
		GameObject popup = Main_script.Instance.popupSetting(Prefab_script.Instance.prefab_helper_buy_popup);
		popup.GetComponent<Helper_buy_popup>().PopupSetting(index);
	}
}
