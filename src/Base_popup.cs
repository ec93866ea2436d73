/*
 * Shows a single-message popup: the caller passes the text to PopupSetting, Start fills the
 * confirm button label, and any click destroys the popup and calls
 * Main_script.Instance.popupClose(false).
 */
using UnityEngine;


public class Base_popup : BCLayer {

	public UILabel		Label_ment;					//멘트
	public UILabel		Label_iden;					//확인버튼 명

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

		Label_iden.text = Language.POPUP_BTN[Strings.LANGUAGE_TYPE , 1 ];
	}

	//팝업 적용값
	public	void		PopupSetting( string ment)
	{
		Label_ment.text			=	ment;
		Label_iden.text			= 	Language.POPUP_BTN[ Strings.LANGUAGE_TYPE , 1 ];
	}

	
	public void onClick_button(GameObject  _button) {

		EndLayer();
		Main_script.Instance.popupClose( false );

	}

}
