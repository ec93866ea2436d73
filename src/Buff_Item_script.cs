/*
 * Shows one buff item and sells time for it. BuffSetting keeps the buff type in mType and fills
 * the labels from it. Update then refreshes the video button every frame, so its cool time counts
 * down while the popup is open. The video button hands the type to the ad flow. The buy button
 * charges mPrice gems through BuyCallBack before BuyHour extends the stored end time. Either
 * button closes the popup.
 */
using UnityEngine;

/// <summary>
/// A buff: 15 minutes for a video (not while its cool time runs) or an hour for gems, added on
/// top of what is left, with the study bonus.
/// </summary>
public class Buff_Item_script : MonoBehaviour
{
	public UILabel Label_name;
	public UILabel Label_ment_video;
	public UILabel Label_ment_buy;
	public UILabel Label_btn_video;
	public UILabel Label_btn_buy;
	public GameObject btn_video;

	//한시간 버프의 보석 가격
	public long mPrice = 30;

	private int mType;

	public void BuffSetting(int type)
	{
		mType = type;
		Label_name.text = Language.BUFF_ITEM_NAME[Strings.LANGUAGE_TYPE, type];
		Label_ment_video.text = Language.BUFF_ITEM_EX_POPUP[Strings.LANGUAGE_TYPE, 0, type];
		Label_ment_buy.text = Language.BUFF_ITEM_EX_POPUP[Strings.LANGUAGE_TYPE, 1, type];
		Label_btn_buy.text = Language.BUFF_ITEM_BTN[Strings.LANGUAGE_TYPE, 1] + " " + mPrice;
		VideoSetting();
	}

	//열려 있는 동안 동영상 쿨타임을 보여준다
	void Update()
	{
		VideoSetting();
	}

	void VideoSetting()
	{
		// While the cool time is above zero, the label shows the time left and the UIButton is
		// disabled, so the video cannot be started again.
		bool cooling = Main_script.Instance.getVideoBuffCoolTime_Real(mType) > 0;
		Label_btn_video.text = cooling ? Main_script.Instance.getStrVideoBuffCoolTime(mType) : Language.BUFF_ITEM_BTN[Strings.LANGUAGE_TYPE, 0];
		btn_video.GetComponent<UIButton>().enabled = !cooling;
	}

	public void onClick_button(GameObject _button)
	{
		Main_script.Instance.SoundPlay((int)Sound_index.POP_1, "se_1");
		if (_button.name == "btn_video")
		{
			Main_script.Instance.VideoAdView("buff", mType);
		}
		else if (_button.name == "btn_buy")
		{
			if (Main_script.Instance.BuyCallBack(mPrice, true, true))
			{
				BuyHour();
			}
			else
			{
				Main_script.Instance.popupSetting(Prefab_script.Instance.prefab_jewel_lack_popup, true, true);
			}
		}
		Main_script.Instance.popupClose(true);
	}

	void BuyHour()
	{
		Main_script main = Main_script.Instance;
		string key = StringBuilderManager.Instance.onStringBuilder(Prefs.BUFF_ITEM_JEWEL_BUY_TIME, mType.ToString());
		int time = Prefs.GetInt(key, 0);
		// A stored end more than 11000 seconds ahead is first reset to one hour plus bonus from
		// now. This bounds how much time carries over.
		if (time > main.NowTime() + 11000)
		{
			time = main.NowTime() + 3600 + main.Buff_TimeUp(3600);
		}
		// An end already in the past counts as zero. For example, with 1200 seconds left and a
		// bonus B, the new end is now + 3600 + B + 1200.
		int remainTime = System.Math.Max(0, time - main.NowTime());
		Prefs.SetInt(key, main.NowTime() + 3600 + main.Buff_TimeUp(3600) + remainTime);
		main.BuffTime_reset();
		main.AdjustEvent("버프", mType);
	}
}
