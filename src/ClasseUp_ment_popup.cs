/*
 * Asks the player to confirm a class level-up. popupSetting must run first, because it stores the
 * InGame_script that confirm calls classeLevelUp on. The message puts the name of the next class
 * into the "#": a saved CLASSE_LEVEL of 2 picks CLASS_NAME index 3. Cancel runs ClasseUpGauge
 * instead, and both buttons then close the popup.
 */
using UnityEngine;

public class ClasseUp_ment_popup : BCLayer {

	public UILabel			Label_btn_iden;					//라벨 버튼 확인
	public UILabel			Label_btn_x;					//라벨 버튼 취소

	public UILabel			Label_ment;						//안내멘트

	public InGame_script		mInGame_script;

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
	
	public void popupSetting( InGame_script _inGame_script )
	{
		mInGame_script								=	_inGame_script;

		Label_btn_x.text	=	Language.POPUP_BTN[  Strings.LANGUAGE_TYPE , 0 ];
		Label_btn_iden.text	=	Language.POPUP_BTN[  Strings.LANGUAGE_TYPE , 1 ];

		var				 level	=	 Prefs.GetInt(Prefs.CLASSE_LEVEL , 0) + 1;
		var				ment	=	 Language.CLASS_UP_POPUP_MENT[ Strings.LANGUAGE_TYPE];

		var				ment_2	=	ment.Replace("#" , Language.CLASS_NAME[Strings.LANGUAGE_TYPE , level ])	;

		Label_ment.text		=	ment_2;

	}

	public void onClick_button(GameObject  _button) {

		if ( _button.name == "btn_iden") 
		{
			mInGame_script.classeLevelUp();
		}
		else if ( _button.name == "btn_x") 
		{
			Main_script.Instance.ClasseUpGauge();						//직업 업 게이지 체크
		}

		EndLayer();
		Main_script.Instance.popupClose( false );
	}


}
