using UnityEngine;

/// <summary>
/// Asks for a store review: No closes, Review opens the store page.
/// </summary>
public class Review_popup : Base_popup
{
	public UILabel Label_x;

	void Start()
	{
		PopupSetting(Language.REVIEW_POPUP_MENT[Strings.LANGUAGE_TYPE, 0]);
		Label_x.text = Language.REVIEW_POPUP_MENT[Strings.LANGUAGE_TYPE, 1];
		Label_iden.text = Language.REVIEW_POPUP_MENT[Strings.LANGUAGE_TYPE, 2];
	}

	public new void onClick_button(GameObject _button)
	{
		if (_button.name == "btn_iden")
		{
			Main_script.Instance.ReviewSend();
		}
		base.onClick_button(_button);
	}
}
