using UnityEngine;

/// <summary>
/// Confirms buying a golden item with gems.
/// </summary>
public class Equipment_buy_popup : Base_popup
{
	public UILabel Label_x;

	private int mIndex;

	public void PopupSetting(int index, string ment)
	{
		mIndex = index;
		PopupSetting(ment);
		Label_x.text = Language.POPUP_BTN[Strings.LANGUAGE_TYPE, 0];
	}

	public new void onClick_button(GameObject _button)
	{
		base.onClick_button(_button);
		if (_button.name == "btn_iden")
		{
			Equipment_script.Instance.ItemBuy(mIndex);
		}
	}
}
