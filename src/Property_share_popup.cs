using UnityEngine;

/// <summary>
/// After a purchase: take the immediate reward (1 gem), or tweet it for 3 gems (paid and closed
/// by Main_script when the tweet is posted).
/// </summary>
public class Property_share_popup : Base_popup
{
	public UILabel Label_x;

	private string mPropertyName = string.Empty;

	public void PopupSetting(int index)
	{
		mPropertyName = xmlData_script.Instance.propertyName_Data(index, -1);
		PopupSetting(Language.PROPERTY_SHARE_POPUP_MENT[Strings.LANGUAGE_TYPE, 0].Replace("#", mPropertyName));
		Label_iden.text = Language.PROPERTY_SHARE_POPUP_MENT[Strings.LANGUAGE_TYPE, 1];
		Label_x.text = Language.PROPERTY_SHARE_POPUP_MENT[Strings.LANGUAGE_TYPE, 2];
	}

	// Keeps the texts PopupSetting wrote; Base_popup's Start would put "Okay" back.
	void Start()
	{
	}

	public new void onClick_button(GameObject _button)
	{
		if (_button.name == "btn_x")
		{
			Main_script.Instance.TwitterShare("property_share", mPropertyName, this);
			return;
		}
		Main_script.Instance.UserDatadSave("jewel", 1);
		Main_script.Instance.TostMessage(Language.TRANSLATION_MENT[Strings.LANGUAGE_TYPE, 0].Replace("#", "1"));
		base.onClick_button(_button);
	}
}
