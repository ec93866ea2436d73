/*
 * Runs the achievement list popup. It has two tabs, daily and accumulated, over seven rows: rows 0
 * to 4 are achievements, and rows 5 and 6 are bonus rewards driven by counters kept in Prefs.
 * Start fills the labels, draws the bonus rows and starts PersentGaugeCheck, which every 0.02
 * seconds redraws the bars and enables or disables buttons for the current tab. The ad reward grid
 * shows only when the ad plugin reports it is in use. Tab buttons call PopupSetting to rewrite
 * titles and rewards, and row buttons call an Achievement_script claim method followed by
 * CompClearCheck. mDayPage is the shared flag that chooses the daily or accumulated branch in the
 * gauge, claim and clear logic.
 */
using UnityEngine;
using System.Collections;


public class Achievement_popup : BCLayer {

	
	public	GameObject		btn_day;													//일일 업적 버튼
	public	GameObject		btn_accumulate;												//누적 업적 버튼

	public	GameObject		mGrid_list;													//업적 리스트
	public	GameObject		mGrid_list_bonus;											//보너스 업적
	public	GameObject		Grid_free;													//광고 보상

	public	GameObject[]	btn_sel;													//업적 선택 버튼
	public	GameObject[]	sp_lock;													//업적 락 버튼

	public	UISlider[]		ProgressBar;												//게이지 바
	public	UILabel[]		Label_persent;												//진행도
	public	UILabel[]		Label_comp;													//보상
	
	public	UILabel[]		Label_btn_free;												//라벨 버튼 광고보상
	public	UILabel[]		Label_achievemnt_title;										//라벨 업적 타이틀
	
	public	UILabel			Label_title;												//라벨 타이틀
	public	UILabel			Label_btn_day;												//라벨 버튼 일일
	public	UILabel			Label_btn_accumulate;										//라벨 버튼 누적
	public	UILabel			Label_Free1;												//무료보상
	public	UILabel			Label_Free2;												//무료보상

	private	bool			mAccumulatePage;											//누적 업적 페이지

	private	long			BounsGold_free;
	private	long			BounsGold_video;

	/// <summary>
	/// Daily targets, one per row. Rows 0 to 3 use game constants. Row 4's target of 4 is the
	/// number of daily rows 0 to 3 that must be finished.
	/// </summary>
	private	int[]			mDay_persent_Max	=	new int[]{ Strings.GOLD_PICK_UP , Strings.GOLD_ACCRUE , Strings.FEVER_TIME_NUMBER , Strings.TEASURE_BOX , 4 };		//일일 업적 최대치

	public	UISprite		sp_icon;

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

		
		
		Label_Free1.text						=	Language.ACHIEVEMENT_TITLE[ Strings.LANGUAGE_TYPE , 2 ];


		Label_btn_day.text						=	Language.ACHIEVEMENT_TITLE[ Strings.LANGUAGE_TYPE , 0 ];
		Label_btn_accumulate.text				=	Language.ACHIEVEMENT_TITLE[ Strings.LANGUAGE_TYPE , 1 ];
		Label_title.text						=	Language.ACHIEVEMENT_TITLE[ Strings.LANGUAGE_TYPE , 3 ];

		BonusAchievement();					//보너스 업적 체크



		// The list animator stays off until PopupSetting is called with animation set to true.
		mGrid_list.GetComponent<Animator>().enabled			=	false;

		StartCoroutine(PersentGaugeCheck());
		if( SA.Pattern.Singleton<BecomeAdPlugin>.instance.isUseBecomeAd()) 
		{
			Grid_free.SetActive(true);
		} 
		else 
		{
			Grid_free.SetActive(false);
		}
	}





	/// <summary>
	/// Loops for as long as the coroutine keeps running, and redraws whichever tab mDayPage
	/// selects.
	/// </summary>
	private IEnumerator PersentGaugeCheck()
	{
		while ( true ) 
		{						//업적 진행도 체크
			if( mDayPage )		//일일 업적 진행도 체크
				DayPsersentGauge();
			else
				AccruePsersentGauge();

			yield return new WaitForSeconds (0.02f);
		}
	}



	void	OnDisable()
	{
		mDayPage			=	false;
		mAccumulatePage		=	false;

		StopCoroutine(PersentGaugeCheck());	
	}
	

	//업적 실행 버튼
	public void onClick_button(GameObject  _button) {
		// The row index is the last character of the clicked object's name, read as a digit; a
		// name ending in "3" gives row 3. Rows 5 and 6 take the bonus path, and every other row is
		// claimed through the current tab's method.
		Main_script.Instance.SoundPlay( (int) Sound_index.POP_1 ,"se_1");

		//기준값
		var			_button_num		=	System.Int32.Parse( _button.name.Substring(_button.name.Length-1,1) );

		//보상
		if ( _button_num == 5  ||  _button_num == 6 ) 
		{
			//무료 보상
			Bouns_AchievementComp( _button_num );
		}
		else		//업적 실행
		{
			if( mDayPage )		//일일 업적 진행도 체크
			{
				SA.Pattern.Singleton<Achievement_script>.Instance.Day_AchievementComp(_button_num);
			}
			else
			{
				SA.Pattern.Singleton<Achievement_script>.Instance.Accrue_AchievementComp(_button_num , this);

			}

			// Reads the saved state again after the claim, so the row shows its lock once its flag
			// or final tier has been reached.
			CompClearCheck( _button_num );
		}


		
		// Runs after both the bonus and the achievement branch.
		SA.Pattern.Singleton<Achievement_script>.Instance.AchievementComp_N();

	}


	//탭 선택 버튼 ////////////////////////////////////////////////////////
	private	bool	mTap		=	 true;									//중복 터치 방지
	/// <summary>
	/// Starts true, so the daily tab is the default. mTap mirrors it: true means the daily tab is
	/// showing.
	/// </summary>
	private	bool	mDayPage	=	 true;									//현재 페이지 체크
	/// <summary>
	/// Pressing the tab that is already active returns early. This keeps a double tap from
	/// rebuilding the list.
	/// </summary>
	public void onClick_button_Tap(GameObject  _button)
	{
		Main_script.Instance.SoundPlay( (int) Sound_index.POP_1 ,"se_1");
		
		if( _button.name == "btn_x" )
		{
			EndLayer();
			Main_script.Instance.popupClose( false );
		}
		//업적 리스트 재오픈
		else if ( _button.name == "btn_day") 
		{
			if( mTap )
			return;

			mTap					=	true;
			
			mDayPage				=	true;
			mAccumulatePage			=	false;
			
			// Swaps the normal sprites so that the chosen tab looks selected.
			btn_day.GetComponent<UIButton>().normalSprite				=	"p07_btn_a_sel";
			btn_accumulate.GetComponent<UIButton>().normalSprite		=	"p07_btn_a";
			
			PopupSetting("Achievement_day");							//일일 업적	
			
		}
		else if ( _button.name == "btn_accumulate") 
		{
			if( !mTap )
			return;

			mTap					=	false;
			
			mDayPage				=	false;
			mAccumulatePage			=	true;
			
			btn_day.GetComponent<UIButton>().normalSprite				=	"p07_btn_a";
			btn_accumulate.GetComponent<UIButton>().normalSprite		=	"p07_btn_a_sel";
			
			PopupSetting("Achievement_accumulate");						//누적 업적			
		}
	}

	//무료보상 버튼////////////////////////////////////////////////////////
	public void onClick_button_free(GameObject  _button)
	{
		Main_script.Instance.SoundPlay( (int) Sound_index.POP_1 ,"se_1");
		
		// The last digit of the button name minus one gives a zero-based charge type, so a name
		// ending in "1" gives type 0.
		int	chargeType	= 	System.Int32.Parse(_button.name.Substring(_button.name.Length-1,1)) - 1;

		Main_script.Instance.FreeCharge( chargeType ) ;									//무료 충전
	}




	//업적  팝업 재 생성 ////////////////////////////////////////////////////
	public	void	PopupSetting( string  pageType , bool animation = false )
	{
		// Re-enables the grid Animator and plays it, which lets a rebuild play the list animation.
		if( animation )
		{
			mGrid_list.GetComponent<Animator>().enabled			=	true;

			mGrid_list.GetComponent<Animator>().Play(0);
		}


		// Fills all seven rows: every row gets the claim label (index 4) and the lock label (index
		// 5). Only rows 0 to 4 get per-tab titles and rewards.
		for( int i = 0 ; i < 7 ; i ++ )
		{
			GameObject	_objLabel		=	btn_sel[i].transform.FindChild("Label_name").gameObject;
			GameObject	_objLabel_sp	=	sp_lock[i].transform.FindChild("Label_name").gameObject;

			_objLabel.GetComponent<UILabel>().text		=	Language.ACHIEVEMENT_TITLE[ Strings.LANGUAGE_TYPE , 4 ];
			_objLabel_sp.GetComponent<UILabel>().text	=	Language.ACHIEVEMENT_TITLE[ Strings.LANGUAGE_TYPE , 5 ];

			if( pageType.Equals("Achievement_day"))
			{
				sp_icon.GetComponent<UISprite>().spriteName	=	"p08_icon_5";

				// Daily rows 0 to 3 put their target into the "#" of the name. Row 1 formats it
				// with ChangeNumberToString, and the others use "#,##0" (5000 shows as "5,000").
				if( i > 3 )
				{
					Label_achievemnt_title[i].text			=	Language.ACHIEVEMENT_NAME[ Strings.LANGUAGE_TYPE , i];
				}
				else
				{
					string		_title	=	string.Empty;

					if( i == 1 )
					{
						var		_val	=	Main_script.Instance.ChangeNumberToString( mDay_persent_Max[i] );
						
						_title		=	Language.ACHIEVEMENT_NAME[ Strings.LANGUAGE_TYPE , i].Replace("#",_val);
					}
					else
					{
						var		_val	=	mDay_persent_Max[i].ToString("#,##0");
						
						_title		=	Language.ACHIEVEMENT_NAME[ Strings.LANGUAGE_TYPE , i].Replace("#",_val);
					}

					
					Label_achievemnt_title[i].GetComponent<UILabel>().text		=	_title;
				}


				//보상
				if( i < 5 )
				{
					// Every daily row 0 to 4 shows the same reward, DAY_ACHIEVEMENT_COMP, with a
					// "+" prefix.
					Label_comp[i].text	=	StringBuilderManager.Instance.onStringBuilder("+", Strings.DAY_ACHIEVEMENT_COMP.ToString() );

					CompClearCheck(i);
				}

			}
			else											//누적 업적
			{
				if( i < 5 )
				{
					var			accrueName		=	SA.Pattern.Singleton<Achievement_script>.Instance.mAccrueName;

					var			compKey			=	StringBuilderManager.Instance.onStringBuilder( Prefs.ACCRUE_COMP , accrueName[i] );
					// The current tier of this accumulated achievement, read from gameData under
					// the ACCRUE_COMP prefix plus the name. It indexes the target and reward
					// tables below.
					var			classe		=	SA.Pattern.Singleton<GameDataLoad>.Instance.gameData.accrue_comp[ compKey ];

					if( i == 4 )
					{
						// The icon name is offset by two from the tier, so tier 1 gives
						// "p08_2_icon_3".
						sp_icon.GetComponent<UISprite>().spriteName	=	StringBuilderManager.Instance.onStringBuilder( "p08_2_icon_" , (classe+2).ToString()	);

						Label_achievemnt_title[i].text	=	Language.ACHIEVEMENT_CLASS_TITLE[ Strings.LANGUAGE_TYPE , classe ];

						Label_comp[i].text	=	StringBuilderManager.Instance.onStringBuilder("+", Strings.ACCRUE_CLASSE_UP_COMP[ classe ].ToString() );
					}
					else if ( i < 4 )
					{
						// For rows 0 to 3, column 0 of the table holds the target for the current
						// tier and column 1 holds the reward.
						var			_val	=	Strings.ACCRUE_ACHIEVEMENT[ i ,classe , 0 ];


						var			_title	=	string.Empty;
	
						if( i == 1 )
						{
							var		_valD	=	Main_script.Instance.ChangeNumberToString( _val );

							_title		=	Language.ACHIEVEMENT_NAME[ Strings.LANGUAGE_TYPE , i].Replace("#",_valD);
						}
						else
						{
							var		_valD	=	_val.ToString("#,##0");
							
							_title		=	Language.ACHIEVEMENT_NAME[ Strings.LANGUAGE_TYPE , i].Replace("#",_valD);
						}
						
						Label_achievemnt_title[i].GetComponent<UILabel>().text		=	_title;


						Label_comp[i].text	=	StringBuilderManager.Instance.onStringBuilder("+", Strings.ACCRUE_ACHIEVEMENT[ i ,classe , 1 ].ToString() );
					}

					CompClearCheck( i );
				}
			}

			
			
			//무료 보상 체크
			int			bonusCount;

			// Bonus rows are enabled here only when their counters equal 3 or 5. Otherwise they
			// keep the state BonusAchievement gave them.
			if( i == 5 )
			{
				bonusCount			=		Prefs.GetInt(Prefs.BOUNS_ACHIEVEMENT_FREE , 0);

				if( bonusCount == 3 )
				{
					Bouns_CompBtnCheck( 5 , true );
				}
			}


			if( i == 6 )
			{
				bonusCount			=		Prefs.GetInt(Prefs.BOUNS_ACHIEVEMENT_VIDEO , 0);
				
				if( bonusCount == 5 )
				{
					Bouns_CompBtnCheck( 6 , true );
				}
			}
		}
	}


	//무료 보상 버튼 체크
	public	void	Bouns_CompBtnCheck( int index , bool clear )
	{
		// Styles a bonus row as claimable (gold, enabled) or not (gray, disabled). After that it
		// always checks both claimed flags, so a reward already taken stays locked and disabled
		// whatever the clear argument was.
		var			_objBG				=	btn_sel[index].transform.FindChild("sp_icon_box").gameObject;
		var			_objLabel			=	btn_sel[index].transform.FindChild("Label_name").gameObject;

		if( clear )			//보상 완료
		{
			btn_sel[index].GetComponent<UIButton>().normalSprite		=	"p05_btn_a";
			btn_sel[index].GetComponent<UIButton>().enabled				=	true;

			_objBG.GetComponent<UISprite>().spriteName					=	"p05_btn_a_box";
			_objLabel.GetComponent<UILabel>().effectColor				=	new Color( 0.71484375f , 0.4609375f , 0.0390625f );
		}
		else				//미보상
		{
			
			btn_sel[index].GetComponent<UIButton>().normalSprite		=	"p08_btn_a_x";
			btn_sel[index].GetComponent<UIButton>().enabled				=	false;
			
			_objBG.GetComponent<UISprite>().spriteName					=	"p08_btn_a_x_box";
			_objLabel.GetComponent<UILabel>().effectColor				=	new Color( 0.53125f , 0.53125f , 0.53125f );
		}



		if( Prefs.GetBool( Prefs.BOUNS_FREE_CLEAR , false ) )
		{
			sp_lock[5].SetActive(true );
			btn_sel[5].GetComponent<UIButton>().enabled		=	false;
		}
		
		if( Prefs.GetBool( Prefs.BOUNS_VIDEO_CLEAR , false ) )
		{
			sp_lock[6].SetActive(true );
			btn_sel[6].GetComponent<UIButton>().enabled		=	false;
		}
		

	}

	//업적 버튼 체크////////////////////////////////////////////////////
	public	void	CompBtnCheck( int index , bool clear )
	{
		// Styles an achievement row as claimable or not, with the same colours as the bonus rows.
		// It does not touch the lock sprite; CompClearCheck handles that.
		var			_objBG			=	btn_sel[index].transform.FindChild("sp_icon_box").gameObject;
		var			_objLabel		=	btn_sel[index].transform.FindChild("Label_name").gameObject;

		if( clear )			//보상 완료
		{
			btn_sel[index].GetComponent<UIButton>().normalSprite		=	"p07_2_btn_a";
			btn_sel[index].GetComponent<UIButton>().enabled				=	true;
			
			_objBG.GetComponent<UISprite>().spriteName					=	"p07_2_btn_a_2";
			_objLabel.GetComponent<UILabel>().effectColor				=	new Color( 0.71484375f , 0.4609375f , 0.0390625f );
		}
		else				//미보상
		{
			
			btn_sel[index].GetComponent<UIButton>().normalSprite		=	"p08_btn_a_x";
			btn_sel[index].GetComponent<UIButton>().enabled				=	false;
			
			_objBG.GetComponent<UISprite>().spriteName					=	"p08_btn_a_x_box";
			_objLabel.GetComponent<UILabel>().effectColor				=	new Color( 0.53125f , 0.53125f , 0.53125f );
		}


	}

	//업적 보상 후 재갱신
	public	void	CompClearCheck( int index )
	{
		// On the daily tab, a row counts as cleared when its DAY_ACHI_COMP flag is saved. On the
		// accumulated tab, row 4 is cleared at tier 9 and rows 0 to 3 at tier 30. A cleared row
		// shows its lock and disables its button, and any other row hides the lock and enables the
		// button.
		var			cleared		=	false;

		if( mDayPage )
		{
			string sb	=	StringBuilderManager.Instance.onStringBuilder( Prefs.DAY_ACHI_COMP , SA.Pattern.Singleton<Achievement_script>.Instance.mAchiName[ index ] );
			cleared					=  Prefs.GetBool(sb, false );
		}
		else
		{
			var			accrueName		=	SA.Pattern.Singleton<Achievement_script>.Instance.mAccrueName;

			var			compKey			=	StringBuilderManager.Instance.onStringBuilder( Prefs.ACCRUE_COMP , accrueName[index] );
			var			classe		=	SA.Pattern.Singleton<GameDataLoad>.Instance.gameData.accrue_comp[ compKey ];

			if( index ==  4 )
			{
				if(  classe == 9 )
				{
					cleared				=	true;
				}
			}
			else
			{
				if(  classe == 30 )
				{
					cleared				=	true;
				}
			}
		}

		if( cleared )
		{
			sp_lock[index].SetActive(true);	
			btn_sel[index].GetComponent<UIButton>().enabled		=	false;
		}
		else
		{
			sp_lock[index].SetActive(false);	
			btn_sel[index].GetComponent<UIButton>().enabled		=	true;
		}
	}





	//업적 퍼센트 게이지 갱신
	public	void	DayPsersentGauge()
	{
		// Builds the four daily counters in row order, so dayCount[i] lines up with
		// mDay_persent_Max[i] for rows 0 to 3.
		var			day_pick	=	SA.Pattern.Singleton<Achievement_script>.Instance.mDay_Gold_pickup;
		var			day_accrue	=	Main_script.Instance.mDay_Gold_Accrue;
		var			day_fever	=	SA.Pattern.Singleton<Achievement_script>.Instance.mDay_FeverTime_number;
		var			day_teasure	=	SA.Pattern.Singleton<Achievement_script>.Instance.mDay_TeasureBox;

		var			dayCount	=	new long[]{ day_pick	,
												day_accrue	,
												day_fever	,
												day_teasure	
		};

		int		dayClearCount		=	0;
		// Row 4 must be computed after rows 0 to 3, because it divides dayClearCount, which those
		// rows build up, by 4. If rows 0 and 2 are done, row 4 shows "2 / 4" and a half bar.
		for( int i = 0 ; i < 5 ; i++  )
		{	
			
			float		numNow	=	0;

			if( i == 4 )
			{
				numNow			=	( (float)dayClearCount	/	( mDay_persent_Max[ i ]) ) * 100.0f;
			}
			else
			{
				numNow			=	( (float)dayCount[ i ]   /  ( mDay_persent_Max[ i ]) ) * 100.0f;

				if( numNow >= 100 )
					dayClearCount		=	dayClearCount	+	1;

			}

			// The percentage is capped at 100 and the bar value is that percentage divided by 100,
			// so 150 of 100 shows a full bar and makes the row claimable.
			if( numNow	<	100)
				CompBtnCheck( i  , false );
			else
			{
				numNow		=	100;
				CompBtnCheck( i  , true );
			}

			ProgressBar[ i ].value	=	numNow/100.0f;

			if ( i == 0 || i == 1  ) 
			{			
				var		val_Current		=	Main_script.Instance.ChangeNumberToString( dayCount[i] );
				var		val_Max			=	Main_script.Instance.ChangeNumberToString( mDay_persent_Max[i] );


				// The current value shown is capped at the target, so an overshoot shows as "max /
				// max".
				if( dayCount[i] > mDay_persent_Max[i])
				{
					val_Current		= val_Max;
				}
				
				Label_persent[i].text	= StringBuilderManager.Instance.onStringBuilder( val_Current  , " / " , val_Max );
			}
			else if ( i == 4 ) 
			{
				
				var		val_Current		=	dayClearCount.ToString();
				var		val_Max			=	mDay_persent_Max[i].ToString();

				Label_persent[i].text	=	StringBuilderManager.Instance.onStringBuilder( val_Current  , " / " , val_Max );
			}
			else
			{
				var		val_Current			=	dayCount[i].ToString();
				var		val_Max				=	mDay_persent_Max[i].ToString();
				
				if( dayCount[i] > mDay_persent_Max[i])
				{
					val_Current		=	val_Max;
				}
				
				Label_persent[i].text	=	StringBuilderManager.Instance.onStringBuilder( val_Current  , " / " , val_Max );
			}
		}
	}



	public	void	AccruePsersentGauge()
	{
		// Reads each row's count, tier and tier-up count from gameData, with keys built from three
		// Prefs prefixes and the row's name.
		string[]	accrueName				=	SA.Pattern.Singleton<Achievement_script>.Instance.mAccrueName;
		
		for( int i = 0 ; i < 5 ; i ++ )
		{
			var			accrueKey		=	StringBuilderManager.Instance.onStringBuilder( Prefs.ACCRUE_ACHIEVEMENT , accrueName[i] );
			var			compKey		=	StringBuilderManager.Instance.onStringBuilder( Prefs.ACCRUE_COMP , accrueName[i] );
			var			numberKey		=	StringBuilderManager.Instance.onStringBuilder( Prefs.ACCRUE_NUMBER , accrueName[i] );

			var			accrueCount	=	SA.Pattern.Singleton<GameDataLoad>.Instance.gameData.accrue_achievement[ accrueKey ];
			var			classe		=	SA.Pattern.Singleton<GameDataLoad>.Instance.gameData.accrue_comp[ compKey ];
			var			classeUpCount			=	SA.Pattern.Singleton<GameDataLoad>.Instance.gameData.accrue_number[ numberKey ];

			
			long		accrueMax		=	0;
			float	numNow3				=	0;

			// Row 4 tracks tier-ups against ACCRUE_CLASSE_UP_MAX for the current tier. The other
			// rows track their count against the tier target: 150 of 200 gives 75 and a bar of
			// 0.75.
			if( i == 4 )
			{			
				accrueMax								=	Strings.ACCRUE_CLASSE_UP_MAX[ classe ];
				numNow3									=	( ( classeUpCount ) / (float)( accrueMax ) ) * 100.0f;
			}
			else
			{
				accrueMax								=	Strings.ACCRUE_ACHIEVEMENT[ i , classe , 0 ];
				numNow3									=	( ( accrueCount ) / (float)( accrueMax ) ) * 100.0f;
			}

			if( numNow3	< 	100)
				CompBtnCheck( i  , false );
			else
			{
				numNow3										=	100;
				
				CompBtnCheck( i  , true );
			}

			ProgressBar[ i ].value						=	numNow3/100.0f;

			if ( i == 0 || i == 1  ) 
			{			
				var		val_Current		=	Main_script.Instance.ChangeNumberToString( accrueCount );
				var		val_Max			=	Main_script.Instance.ChangeNumberToString( accrueMax );
				
				
				if( accrueCount > accrueMax)
				{
					val_Current			= val_Max;
				}
				
				Label_persent[i].text	= StringBuilderManager.Instance.onStringBuilder( val_Current  , " / " , val_Max );

			}
			else if( i == 4 )
			{
				var		val_Current			=	classeUpCount.ToString();
				var		val_Max				=	Strings.ACCRUE_CLASSE_UP_MAX[ classe ].ToString();

				Label_persent[i].text	= StringBuilderManager.Instance.onStringBuilder( val_Current  , " / " , val_Max );
			}
			else
			{
				var		val_Current		=	accrueCount.ToString();
				var		val_Max			=	accrueMax.ToString("#,##0");
				
				if( accrueCount > accrueMax)
				{
					val_Current			=	val_Max;
				}
				
				Label_persent[i].text	= StringBuilderManager.Instance.onStringBuilder( val_Current , " / " , val_Max );
			}
			
			
		}
		
		
		
	}


	//보너스 업적
	public	void	BonusAchievement()
	{
		
		//일일 광고
		int			day_video		=	Prefs.GetInt(Prefs.BOUNS_ACHIEVEMENT_FREE , 0);

		// The daily ad counter is measured out of 3, so a value of 2 gives a bar of about 0.67.
		ProgressBar[ 5 ].value					= 	( day_video / 3.0f * 100.0f ) / 100;
		Label_persent[ 5 ].text					=	StringBuilderManager.Instance.onStringBuilder( day_video.ToString() , " / ", "3" );
		
		if( day_video == 3 )
		{
			Bouns_CompBtnCheck( 5 , true );
		}
		else
		{
			Bouns_CompBtnCheck( 5 , false );
		}



		//누적 광고
		int			accrue_con		=	Prefs.GetInt(Prefs.BOUNS_ACHIEVEMENT_VIDEO , 0);

		// The accumulated ad counter is measured out of 5, and each unit adds 0.2 to the bar.
		ProgressBar[ 6 ].value					=	( accrue_con * 0.2f );

		Label_persent[ 6 ].text					=	StringBuilderManager.Instance.onStringBuilder( accrue_con.ToString() , " / ", "5" );
		
		
		// The button becomes claimable only when the counter equals 5 exactly.
		if( accrue_con == 5 )
		{
			Bouns_CompBtnCheck( 6 , true );
		}
		else
		{
			Bouns_CompBtnCheck( 6 , false );
		}
	}


	
	//무료 업적 완료
	public	void		Bouns_AchievementComp(  int index )
	{
		//무료
		if( index == 5 )
		{
			// Row 5 grants 50 jewels and row 6 grants 5. Each then saves its claimed flag, which
			// Bouns_CompBtnCheck reads in order to lock the row.
			Main_script.Instance.UserDatadSave( "jewel" , 50 , true );	
			Prefs.SetBool( Prefs.BOUNS_FREE_CLEAR , true );
		}
		//누적
		else if( index == 6 )
		{
			Main_script.Instance.UserDatadSave( "jewel" , 5 , true );	
			Prefs.SetBool( Prefs.BOUNS_VIDEO_CLEAR , true );
		}
		
		// Redraws the bonus rows after the flag is saved, so the row just claimed shows as locked.
		BonusAchievement();



		SA.Pattern.Singleton<Achievement_script>.Instance.AchievementComp_N();

		SA.Pattern.Singleton<Achievement_script>.Instance.AchievemtCompParticle( index );
	}

}
