/*
 * Draws one row of the study upgrade list. studyListSetting stores the owner and the row number,
 * then reads the saved level for that row and shows it as "level/10". At level 10 with the choice
 * box showing, it tells the owner the ability is maxed and hides the upgrade button. A click
 * either opens the owner's point popup or shows the locked-row toast.
 */
using UnityEngine;

public class prefab_study_upgrade : MonoBehaviour {

	public	GameObject	sp_icon;
	public	GameObject	sp_choice_box;
	public	GameObject	btn_upgrade;
	
	public	UILabel		Label_title;
	public	UILabel		Label_point;

	private	Study_script	mStudy_script;
	public	void		studyListSetting(Study_script _study_script , int _studyUpNumber ) 
	{
		//스터디 팝업
		mStudy_script		=	_study_script;

		mStudyUpNumber		=	_studyUpNumber;

		Label_title.text	=	Language.STUDY_LIST_NAME[ Strings.LANGUAGE_TYPE , mStudyUpNumber];

		var		key		=	StringBuilderManager.Instance.onStringBuilder( Prefs.STUDY_ABILITY_LEVEL , _studyUpNumber.ToString());
		mStudyLevel		=	SA.Pattern.Singleton<GameDataLoad>.Instance.gameData.study_ability_level[ key ];

		Label_point.text		=	StringBuilderManager.Instance.onStringBuilder( mStudyLevel.ToString() ,"/10");

		// StudyIconOnOff builds its icon name from mStudyUpNumber, so that field has to be set
		// first, which happens above.
		StudyIconOnOff( _studyUpNumber );

		if ( sp_choice_box.activeSelf )
		{
			if( mStudyLevel == 10 )
			{
				mStudy_script.studyAbilityNowNext(_studyUpNumber , true , true );

				btn_upgrade.SetActive(false);
			}
		}
	}

	private	int		mStudyLevel;
	private	int		mStudyUpNumber;

	public	void		StudyIconOnOff( int index)
	{
		var		str					=	StringBuilderManager.Instance.onStringBuilder( Prefs.STUDY_ABILITY_LEVEL , index.ToString());
		var		level				=	SA.Pattern.Singleton<GameDataLoad>.Instance.gameData.study_ability_level[ str ];

		// The cost of the next level comes from the table, indexed by row and current level.
		var		point				=	Strings.STUDY_UPGRADE_POINT[ index , level ];

		var	iconName					=	string.Empty;

		// The icon shows normally when the player's study points cover the cost, and the "_x"
		// variant when they do not. Row 0 gives "p05_skill_icon_01".
		if( point <=	Main_script.Instance.mStudyPoint )
			iconName					=	StringBuilderManager.Instance.onStringBuilder( "p05_skill_icon_0" , (mStudyUpNumber+1).ToString() );
		else
			iconName					=	StringBuilderManager.Instance.onStringBuilder( "p05_skill_icon_0" , (mStudyUpNumber+1).ToString() , "_x");

		sp_icon.GetComponent<UISprite>().spriteName	=	iconName;
	}

	public void onClick_button(GameObject  _button) {

		Main_script.Instance.SoundPlay( (int) Sound_index.POP_1 ,"se_1");
		
		if( _button.name == "btn_upgrade")
		{
			//포인트 팝업 오픈
			mStudy_script.pointUsePopup( mStudyUpNumber);
		}
		else if ( _button.name == "btn_lock") 
		{
			var		str		=	Language.STUDY_POINT_LOCK_TOST_MES[ Strings.LANGUAGE_TYPE ];

			Main_script.Instance.TostMessage( str );
		}
	}
}
