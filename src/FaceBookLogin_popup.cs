using UnityEngine;

/// <summary>
/// After a Facebook login finds a saved row: load the server data or save the current data.
/// </summary>
public class FaceBookLogin_popup : MonoBehaviour
{
	public UILabel Label_ment;
	public UILabel Label_load;
	public UILabel Label_save;

	void Start()
	{
		Label_ment.text = Language.FACEBOOK_MENT[Strings.LANGUAGE_TYPE, 0];
		Label_load.text = Language.FACEBOOK_MENT[Strings.LANGUAGE_TYPE, 1];
		Label_save.text = Language.FACEBOOK_MENT[Strings.LANGUAGE_TYPE, 2];
	}

	public void onClick_button(GameObject _button)
	{
		if (_button.name == "btn_load")
		{
			Main_script.Instance.FaceBookDataLoad();
		}
		else if (_button.name == "btn_save")
		{
			Main_script.Instance.FaceBookDataSave();
		}
		Main_script.Instance.popupClose(true);
	}
}
