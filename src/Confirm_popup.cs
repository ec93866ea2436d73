using UnityEngine;

/// <summary>
/// A message with confirm and cancel; confirm runs the action it was given once it has closed.
/// </summary>
public class Confirm_popup : Base_popup
{
	public UILabel Label_x;

	private System.Action mConfirm;

	public void PopupSetting(string ment, System.Action confirm)
	{
		mConfirm = confirm;
		PopupSetting(ment);
		Label_x.text = Language.POPUP_BTN[Strings.LANGUAGE_TYPE, 0];
	}

	public new void onClick_button(GameObject _button)
	{
		base.onClick_button(_button);
		if (_button.name == "btn_iden")
		{
			mConfirm();
		}
	}
}
