using UnityEngine;

/// <summary>
/// The treasure box's video reward: watch a video for a fever time, or cancel and lift the lock.
/// </summary>
public class FeverTime_popup : Base_popup
{
	public UILabel Label_x;

	void Start()
	{
		PopupSetting(Language.FEVER_TIME_POPUP_MENT[Strings.LANGUAGE_TYPE]);
		Label_x.text = Language.POPUP_BTN[Strings.LANGUAGE_TYPE, 0];
	}

	public new void onClick_button(GameObject _button)
	{
		if (_button.name == "btn_iden")
		{
			Main_script.Instance.VideoAdView("fever");
		}
		else
		{
			Main_script.Instance.sp_lock.SetActive(false);
		}
		base.onClick_button(_button);
	}
}
