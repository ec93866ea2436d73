/*
 * Shows an achievement-completion popup and closes it on a click, after about twenty seconds, or
 * at once if the reward was already taken. PopupData must run before Start, because PopupSetting
 * reads mAchiType and mAchiClearName, and a null type would throw on Equals. Start sets the button
 * labels, starts the close timer and then calls PopupSetting, which picks the title and message by
 * achievement type. Every close path calls EndLayer, which destroys the object, and then
 * Main_script.Instance.popupClose(false).
 */
using UnityEngine;
using System.Collections;

public class Achievement_comp_popup : BCLayer {

	public	GameObject			btn_comp_jewel;								//젬받기
	public	GameObject			btn_comp_gold;								//골드받기

	public UILabel				Label_title;					//라벨 타이틀
	public UILabel 				Label_ment;					//멘트

	public UILabel				Label_btn_x;					//라벨 버튼 x
	public UILabel				Label_btn_comp_gold;			//라벨 버튼 골드받기
	public UILabel				Label_btn_comp_jewel;			//라벨 버튼 젬받기

	public UILabel				Label_gold;				//라벨 골드
	public UILabel				Label_jewel;			//라벨 젬

	private			string		mAchiType;
	private			string		mAchiName;
	private			string		mAchiClearName;
	private			int			mClearType;
	/// <summary>
	/// Seconds counted by PopupCloseTimer. It starts at 0 and is never reset.
	/// </summary>
	private			int			mCloseTime;						//팝업창 자동 닫기 시간.

	public override void StartLayer()
	{		
		base.StartLayer();
		
		gameObject.SetActive(true);
	}
	
	
	public override void EndLayer()
	{
		base.EndLayer();		
		
		Destroy(this.gameObject);
	}

	// Use this for initialization
	void Start () {

		Label_btn_x.text				=	Language.POPUP_BTN[ Strings.LANGUAGE_TYPE , 0 ];
		Label_btn_comp_gold.text		=	Language.ACHIEVEMENT_TITLE[ Strings.LANGUAGE_TYPE , 4 ];
		Label_btn_comp_jewel.text		=	Language.ACHIEVEMENT_TITLE[ Strings.LANGUAGE_TYPE , 4 ];

		StartCoroutine(PopupCloseTimer());						//팝업 자동 닫기 시간.

		PopupSetting();
	}
	

	public 	void	PopupData( string achiType, string achiName,  string achiClearName , int clearType )
	{
		mAchiType		=	achiType;
		mAchiName		=	achiName;
		mAchiClearName	=	achiClearName;
		mClearType		=	clearType;
	}

	
	/// <summary>
	/// The counter is checked before each one-second wait, so it reads 20 only on the 21st pass (i
	/// == 20), about twenty seconds after Start. The close fires once, because the counter has
	/// moved past 20 by the last pass.
	/// </summary>
	private IEnumerator PopupCloseTimer()
	{
		for( int i = 0 ; i < 22 ; i ++ )
		{
			if( mCloseTime == 20 )
			{
				EndLayer();
				Main_script.Instance.popupClose(false);
			}
			

			yield return new WaitForSeconds (1);
			
			mCloseTime	= mCloseTime	+ 1;
		}	
		
		
	}

	
	/// <summary>
	/// Only the jewel button on a daily achievement claims the reward, via Day_AchievementComp with
	/// the stored clear type. Every other button, the gold one included, just closes the popup.
	/// </summary>
	public void onClick_button(GameObject  _button) {

		//젬받기
		if ( _button.name.Equals("btn_comp_jewel")) 
		{
			if(mAchiType.Equals("achi_day"))
			{
				SA.Pattern.Singleton<Achievement_script>.Instance.Day_AchievementComp(mClearType);
			}
		}

 		EndLayer();
		Main_script.Instance.popupClose(false);

		

	}


	
	public  void PopupSetting()
	{
		// If the Prefs flag named by the caller is already set, the popup closes before any label
		// is filled.
		var		cleared	=	Prefs.GetBool(mAchiClearName, false );

		if( cleared )
		{	
			EndLayer();
			Main_script.Instance.popupClose(false);

			return;
		}
	

		///데이치 업적
		if( mAchiType.Equals( "achi_day"))
		{
			// Saves a per-achievement flag, made from the DAY_ACHI_POPUP prefix plus the
			// achievement name, to record that this daily popup was shown.
			var		popupKey	=	StringBuilderManager.Instance.onStringBuilder( Prefs.DAY_ACHI_POPUP , mAchiName );
			Prefs.SetBool( popupKey , true );

			Label_title.text		=	Language.ACHIEVEMENT_COMP_TITLE[ Strings.LANGUAGE_TYPE , 0 ];


			// Clear types 0 to 3 index the four-entry array, and each entry is GOLD_PICK_UP. That
			// value replaces "#" in the message with a thousands separator, so 1000 shows as
			// "1,000". Higher types use the message text as it stands.
			if( mClearType < 4 )
			{
				var		day_up_comp	=	new int[]{ Strings.GOLD_PICK_UP , Strings.GOLD_PICK_UP , Strings.GOLD_PICK_UP , Strings.GOLD_PICK_UP			};
				var		day_gold	=	day_up_comp[ mClearType ].ToString("#,##0");
				var		day_ment	=	Language.ACHIEVEMENT_COMP_MENT[ Strings.LANGUAGE_TYPE , mClearType ].Replace("#",day_gold);

				Label_ment.text			=	day_ment;
			}
			else
			{
				Label_ment.text			=	Language.ACHIEVEMENT_COMP_MENT[ Strings.LANGUAGE_TYPE , mClearType ];
			}
		}
		///누적 업적 팝업
		else if ( mAchiType.Equals( "achi_accrue")) 
		{
			Label_title.text		=	Language.ACHIEVEMENT_COMP_TITLE[ Strings.LANGUAGE_TYPE , 1 ];
		}
		else
		{
			// Achievements that are neither daily nor accumulated show only the gold button.
			btn_comp_jewel.SetActive( false );
			btn_comp_gold.SetActive( true );
			Label_title.text		=	Language.ACHIEVEMENT_COMP_TITLE[ Strings.LANGUAGE_TYPE , 2 ];
		}
	}
}
