using UnityEngine;

/// <summary>
/// Not enough gems: offers the free charge (the offerwall).
/// </summary>
public class JewelLack_popup : Base_popup
{
	public UILabel Label_x;

	void Start()
	{
		PopupSetting(Language.JEWEL_LACK_MENT[Strings.LANGUAGE_TYPE]);
		Label_x.text = Language.POPUP_BTN[Strings.LANGUAGE_TYPE, 0];
	}

	public new void onClick_button(GameObject _button)
	{
		if (_button.name == "btn_iden")
		{
			Main_script.Instance.FreeCharge(0);
		}
		base.onClick_button(_button);
	}
}
