/*
 * PopupSetting remembers which helper package was chosen and fills the labels. A click on btn_buy
 * passes that package's product id to the billing service. Any click closes the popup.
 */
using UnityEngine;

/// <summary>
/// Confirms a helper package; buying asks the billing service.
/// </summary>
public class Helper_buy_popup : MonoBehaviour
{
	public UILabel Label_ment;
	public UILabel Label_buy;
	public UILabel Label_x;

	/// <summary>
	/// Product ids in helper order, read with mIndex, so the index must be 0 to 4.
	/// </summary>
	public static readonly string[] HELPER_PRODUCT = { "tierglobal_helper5000", "tierglobal_helper10000", "tierglobal_helper30000", "tierglobal_helper50000", "tierglobal_helper100000" };

	private int mIndex;

	public void PopupSetting(int index)
	{
		mIndex = index;
		Label_ment.text = Language.SHOP_HELPER_BUY_POPUP_MENT[Strings.LANGUAGE_TYPE, index];
		Label_buy.text = Language.POPUP_BTN[Strings.LANGUAGE_TYPE, 2];
		Label_x.text = Language.POPUP_BTN[Strings.LANGUAGE_TYPE, 0];
	}

	public void onClick_button(GameObject _button)
	{
		if (_button.name == "btn_buy")
		{
			BecomeInappManager.Instance.Purchase(HELPER_PRODUCT[mIndex]);
		}
		Main_script.Instance.popupClose(true);
	}
}
