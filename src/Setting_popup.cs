/*
 * Settings popup: Start fills the translated labels, class and gold, shows each sound button's
 * on/off sprite from its saved volume, and disables the Twitter button once the share flag is set.
 * Button clicks are routed by GameObject name; sound toggles save the new volume, apply it through
 * Main_script and redraw the button.
 */
using UnityEngine;

/// <summary>
/// Settings: music and effect sound on or off (saved volumes), the player's class and money, the
/// Facebook login and the Facebook and Twitter shares (the paid tweet only once).
/// </summary>
public class Setting_popup : BCLayer
{
	public UILabel[] Label_setting;		//SETTING_POPUP 순서
	public UILabel Label_class;
	public UILabel Label_gold;
	public GameObject btn_bgm;
	public GameObject btn_effect;
	public GameObject btn_twitter_share;

	void Start()
	{
		for (int i = 0; i < Label_setting.Length; i++)
		{
			Label_setting[i].text = Language.SETTING_POPUP[Strings.LANGUAGE_TYPE, i];
		}
		Label_class.text = Language.CLASS_NAME[Strings.LANGUAGE_TYPE, GameDataLoad.Instance.gameData.class_Level];
		Label_gold.text = Main_script.Instance.ChangeNumberToString(GameDataLoad.Instance.gameData.gold);
		SoundButton(btn_bgm, Prefs.BGM_VOLUM);
		SoundButton(btn_effect, Prefs.EFFECT_VOLUM);
		btn_twitter_share.GetComponent<UIButton>().enabled = !Prefs.GetBool(Prefs.TWITTER_SHARE, false);
	}

	void SoundButton(GameObject button, string key)
	{
		// Any saved volume above zero counts as on; with no saved value the default 1 shows on.
		button.GetComponent<UIButton>().normalSprite = Prefs.GetFloat(key, 1f) > 0f ? "p04_btn_on" : "p04_btn_off";
	}

	void SoundToggle(GameObject button, string key, string category)
	{
		// Flips between 0 and 1: any positive volume becomes 0, and 0 becomes 1.
		float volume = Prefs.GetFloat(key, 1f) > 0f ? 0f : 1f;
		Prefs.SetFloat(key, volume);
		Main_script.Instance.SoundVolume(category, volume);
		SoundButton(button, key);
	}

	public void onClick_button(GameObject _button)
	{
		Main_script.Instance.SoundPlay((int)Sound_index.POP_1, "se_1");
		switch (_button.name)
		{
			case "btn_bgm":
				SoundToggle(btn_bgm, Prefs.BGM_VOLUM, "BGM");
				break;
			case "btn_effect":
				SoundToggle(btn_effect, Prefs.EFFECT_VOLUM, "EFFECT");
				break;
			case "btn_facebook_login":
				// The handler removes itself in OnFacebookAuth, so each login adds one
				// subscription that is dropped when the result comes.
				SPFacebook.OnAuthCompleteAction += OnFacebookAuth;
				SPFacebook.Instance.Login();
				break;
			case "btn_facebook_share":
				BecomeSNS.Instance.FacebookTextSend(Strings.URL_MARKET, Language.SETTING_POPUP[Strings.LANGUAGE_TYPE, 9], string.Empty, Language.TWITTER_SHARE_MENT[Strings.LANGUAGE_TYPE, 1], string.Empty);
				break;
			case "btn_twitter_share":
				Main_script.Instance.TwitterShare("setting_share");
				// Disabled at once so the paid tweet cannot be started twice while this popup is
				// open.
				btn_twitter_share.GetComponent<UIButton>().enabled = false;
				break;
			case "btn_exit":
				Main_script.Instance.AppExit();
				break;
			case "btn_x":
				EndLayer();
				Main_script.Instance.popupClose(false);
				break;
		}
	}

	//로그인 되면 페이스북 아이디를 저장하고 서버 데이터를 불러온다
	void OnFacebookAuth(FB_Result res)
	{
		SPFacebook.OnAuthCompleteAction -= OnFacebookAuth;
		if (res.IsSucceeded)
		{
			Prefs.SetString(Prefs.FACE_BOOK_ID, SPFacebook.Instance.UserId);
			Main_script.Instance.ServerDataLoad(true);
		}
	}
}
