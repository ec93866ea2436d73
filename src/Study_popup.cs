using UnityEngine;

/// <summary>
/// Confirms spending study points on an ability.
/// </summary>
public class Study_popup : Base_popup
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
		if (_button.name == "btn_iden")
		{
			Study_script.Instance.StudyUpgrade(mIndex);
		}
		base.onClick_button(_button);
	}
}
