using UnityEngine;

/// <summary>
/// Confirms a property purchase: what it gives (per second for rows 0-3, self-esteem for rows
/// 4-7); confirm buys it.
/// </summary>
public class Property_buy_popup : Base_popup
{
	public UILabel Label_x;

	private Property_script mProperty_script;
	private int mBuyIndex;
	private long mBuyGold;

	public void popupSetting(Property_script _property_script, int buyIndex, string name, long buyGold, long propertyUp)
	{
		mProperty_script = _property_script;
		mBuyIndex = buyIndex;
		mBuyGold = buyGold;

		int column = buyIndex < (int)PROPERTY.MAX ? 0 : 1;
		string ment = Language.PROPERTY_BUY_MENT[Strings.LANGUAGE_TYPE, column].Replace("@", name);
		PopupSetting(ment.Replace("#", Main_script.Instance.ChangeNumberToString(propertyUp)));
		Label_x.text = Language.POPUP_BTN[Strings.LANGUAGE_TYPE, 0];
	}

	public new void onClick_button(GameObject _button)
	{
		// The layer is closed first, so the share popup the purchase opens is not queued behind it.
		base.onClick_button(_button);
		if (_button.name == "btn_iden")
		{
			mProperty_script.propertyBuy(mBuyIndex, mBuyGold);
		}
	}
}
