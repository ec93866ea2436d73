/*
 * Runs the in-game scene. Start loads shared state held by Main_script, GameDataLoad and other
 * singletons, then reads the level-up gold table. It then builds the upgrade button list and
 * spawns character prefabs to match the saved upgrade levels. While the object is enabled, two
 * coroutines run: one adds the per-second gold and refreshes the gold label, and the other rolls
 * once a minute for a fever period. A button press goes to reinforceLevelUpPopup, which passes the
 * price to LevelUp_ment_popup; reinforceLevelUp_Buy then saves the new level and rebuilds the list
 * and characters. Promotion runs classeUpPopup, classeLevelUp, InGameDataReset and
 * ClassLevelUpAnimation, which wipes gold and most upgrade levels and slides in the next
 * background.
 */
using UnityEngine;
using System.Collections;
using TextFx;
using System.Collections.Generic;
using Spine.Unity;

public class InGame_script : BCScene 
{
	//게임배경이미지
	public Sprite[] sp_Bg;
	public GameObject ob_camera;

	//업 텍스트
    public TextFxUGUI mTextFx_LevelUp;
    public TextFxUGUI mTextFx_StudyTile;
    public TextFxUGUI mTextFx_StudyPoint;

	public GameObject ob_Bg;
	public GameObject ob_Bg_2;

	public GameObject ob_non_worker;//인턴
	public GameObject ob_worker;//정규직
    public GameObject ob_helper;//헬퍼
	public GameObject ob_fever;
	
	//업그레이드 버튼그리드
	public UIGrid Grid_btn;
	
	public UILabel Label_class;
	public UILabel Label_jab;

	public UILabel Label_one_gold;

	//보유돈 텍스트
	public UILabel Label_gold;

	/// <summary>
	/// Rows of the "InGame_Level_Gold" table. reinforceListSetting reads row level+1 (odd rows for
	/// SAFE) and treats a button as maxed once level+1 reaches Count.
	/// </summary>
	private List<DialogTable> mInGameLevelUp_gold_list;
    private DialogTable levelUp_gold;

    public Component mMeshRenderer;

	/// <summary>
	/// Assigned in Start, so it points at the most recently started instance.
	/// </summary>
	public static InGame_script Instance { get; set; }

	//인턴 캐릭터 스파인
	public SkeletonDataAsset[] mNonWorkerSkeletonDataAsset;
	//정규직 캐릭터 스파인
	public SkeletonDataAsset[] mWorkerSkeletonDataAsset;
    //취업상담 스파인
    public SkeletonDataAsset[] mHelperSkeletonDataAsset;	

	/// <summary>
	/// Cached copy of gameData.class_Level, refreshed only by characterSetting and
	/// reinforceListSetting. It still holds the old class from InGameDataReset until
	/// ClassLevelUpAnimation rebuilds the list.
	/// </summary>
	private int mClassNumber;
	
	/// <summary>
	/// Count of interns already spawned under ob_non_worker. The spawn loop starts here, so
	/// repeated characterSetting calls only add the missing ones; both InGameDataReset and
	/// ClassLevelUpAnimation reset it to 0.
	/// </summary>
	private int mNonWorkerIndex = 0;
	/// <summary>
	/// Count of workers already spawned. Nothing here resets it, which matches workers surviving a
	/// promotion.
	/// </summary>
	private int mWorkerIndex;
    /// <summary>
    /// Count of helpers already spawned, used the same way as mNonWorkerIndex.
    /// </summary>
    private int mHelperIndex;

	/// <summary>
	/// Study discount level written during reinforceListSetting and reused by
	/// ReinforceListIcon_Check, so that method relies on reinforceListSetting having run first.
	/// </summary>
	private int mStudyLevel;

	/// <summary>
	/// Undiscounted gold price per button index, written by reinforceListSetting only for
	/// gold-priced buttons. Its size of 8 matches the eight buttons ReinforceListIcon_Check walks.
	/// </summary>
	private long[] mClasse_LevelUpGold = new long[8];

	/// <summary>
	/// True for 0.2 seconds after each upgrade request, which drops repeated taps.
	/// </summary>
	private bool mClick_delay = false;

	/// <summary>
	/// True while feverTimeStart runs. It ends the feverTimeAnimation loop, blocks new fever rolls
	/// and is passed to intern level-up animations.
	/// </summary>
	public bool mFeverTime;

	/// <summary>
	/// Blocks fever rolls while the promotion animation plays.
	/// </summary>
	private bool mPromotionAni;

	/// <summary>
	/// Click gold from oneGold_Plus, refreshed after Start, each purchase and each promotion.
	/// </summary>
	public long mOneGold;

	private bool mUserLevelUp_Check;

	/// <summary>
	/// Set in OnDisable and cleared in OnEnable.
	/// </summary>
	private bool mDisable;

	/// <summary>
	/// Handles kept so OnDisable can stop exactly the coroutines OnEnable started.
	/// </summary>
	private Coroutine mFeverCheck;
	private Coroutine mSecondGold;

	private void Start()
	{
		// Other scripts reach this scene through the static Instance.
		Instance = this;

		BecomeOfferwallAds.Instance.ShowPopup("classglobalaos");

		if(!Main_script.Instance.mInGameStart)
		{
			Main_script.Instance.mInGameStart = true;
		}	
		
		GameDataLoad.Instance.gameData.bluff = Main_script.Instance.Bluff_Scroe();

		library_script.Instance.adViewBanner(true, true);
		
		Main_script.Instance.mFever = false;
		
		Main_script.Instance.mClick_lock = false;
		
		Main_script.Instance.ob_InGame.SetActive(true);

		Main_script.Instance.ob_bottom_bar.SetActive(true);
		Main_script.Instance.firstBar_On_Off(true);

		Main_script.Instance.sp_money_particle.SetActive(false);
		
		Main_script.Instance.bottomTapBtnImg(0);

		Main_script.Instance.ClasseUpGauge();

		Main_script.Instance.TextReset();

		Main_script.Instance.sp_lock.SetActive(false);
		
		Achievement_script.Instance.AchievementDataSetting();

		Achievement_script.Instance.AchievementComp_N();

		TimeEventManager.Instance.userID = Prefs.GetString(Prefs.COUPON_USER_ID, string.Empty);
		TimeEventManager.Instance.CheckEvent();
		
		Main_script.Instance.GameBGM();
		
		// mSecond_Start lives on Main_script, so RestGold runs only on the first Start where the
		// flag is still false. Later loads of this scene skip it.
		if(!Main_script.Instance.mSecond_Start)
		{
			Main_script.Instance.mSecond_Start = true;
			Main_script.Instance.RestGold();
		}		

        // While the tutorial is active, gold and the lower upgrade levels are zeroed before
        // anything is built.
        if (GameDataLoad.Instance.gameData.tutorial)
        {
            TutorialDataReset();
			
        }        

        Main_script.Instance.NextUserLevelUpGold();

		// From user level 499 upward the level gauge is pinned at full.
		if(GameDataLoad.Instance.gameData.user_Level >= 499)
        {
            Main_script.Instance.ob_userLevel_gauge_bar.GetComponent<UISlider>().sliderValue = 1;
        }

        Main_script.Instance.SecodGoldReplash();

        Main_script.Instance.SecondGoldText(Label_gold);

        mOneGold = Main_script.Instance.oneGold_Plus();

		//인게임 레이블 데이터
        mInGameLevelUp_gold_list = JInGameXML.Instance.loadData("InGame_Level_Gold");

        // Order matters here: reinforceListSetting needs the gold table loaded just above. It also
        // fills mClasse_LevelUpGold and mStudyLevel, which ReinforceListIcon_Check reads next.
        reinforceListSetting();
		characterSetting(false);
		
        ReinforceListIcon_Check();

		// ClasseUpGauge returns true when promotion is available, and only then does the promotion
		// popup open.
		if(Main_script.Instance.ClasseUpGauge())
		{
			classeUpPopup();
		}
        Main_script.Instance.mUserLevelCheckStart = true;
	}

    private void OnEnable()
    {
        mDisable = false;
		// In Unity, OnEnable runs before Start. StartCoroutine runs SecondGold up to its first
		// yield, so its SecodGoldReplash call happens before Start does its own setup.
		mFeverCheck = StartCoroutine(feverCheck());
		mSecondGold = StartCoroutine(SecondGold()); //1초마다 보유골드 증가시키는 코루틴
    }

    //게임 끌 시 코루틴 정지
    private void OnDisable()
    {
        mDisable = true;
        // Both handles are stopped, so re-enabling starts fresh coroutines rather than duplicates.
        StopCoroutine(mFeverCheck);
		StopCoroutine(mSecondGold);
    }

    void OnApplicationPause(bool pause)
    {
        if (pause)
        {
            // Pausing the app resets all three TextFx level-up animations, so none of them resumes
            // halfway.
            LevelUpTextReset();
        }
    }


	//레벨업 버튼 클릭 시 작동 하는 함수
	public void onClick_button(GameObject _button)
	{
		// The button index is the last character of its name, so names must end in a digit from 0
		// to 9; int.Parse throws otherwise.
		int number = int.Parse(_button.name.Substring(_button.name.Length-1 , 1));

		string[] array = new string[8]{"주스","사과","패스트푸드","햄버거","피자","치킨","스테이크","생선"};
	}

	//튜토리얼 이후 데이터 리셋
	public void TutorialDataReset()
    {
        ///강화 리스트 전부 0이 되게
        GameDataLoad.Instance.Gold_Save(0);

        // Only upgrade indices below REGULAR go back to level 0, so REGULAR and any later indices
        // keep their saved levels.
        for (int i = 0; i < (int)INGAME_COST.REGULAR; i++)
        {
            string Reinforce = Prefs.REINFORCE_LEVEL + i;
            GameDataLoad.Instance.Reinfoce_Level_Save(Reinforce, 0);
        }

        Main_script.Instance.TextReset();
        Main_script.Instance.mTutorial_Next_Index = -1;
        // The tutorial box is hidden by zero scale, and the next button is active but not
        // clickable.
        Main_script.Instance.ob_tutorial_box.transform.localScale = new Vector3(0, 0, 0);
        Main_script.Instance.btn_tutorial_next.gameObject.SetActive(true);
        Main_script.Instance.btn_tutorial_next.enabled = false;
    }

	//보유골드에 따른 캐릭터 수 변화

	public void characterSetting(bool _particle = false)
	{
		// Rebuilds the background and adds characters up to the counts implied by saved data;
		// existing characters are never removed here.
		mClassNumber = GameDataLoad.Instance.gameData.class_Level;
		
		// sp_Bg is indexed by class level and needs an entry for every class reached, including
		// mClassNumber+1 during promotion.
		ob_Bg.GetComponent<UI2DSprite>().sprite2D = sp_Bg[mClassNumber];
		ob_Bg_2.GetComponent<UI2DSprite>().sprite2D = null;

		// ob_Bg sits on screen at y 250 and ob_Bg_2 waits empty below at -533, ready for the
		// promotion slide that moves them.
		ob_Bg.transform.localPosition = new Vector3(0, 250, 0);
		ob_Bg_2.transform.localPosition = new Vector3(0, -533, 0);
		
        // Intern count is the WORK2LIQU level plus one, capped at 10 to match the ten intern slots
        // in character_position. For example, level 3 gives 4 interns at slots 0 to 3.
        string internKey = Prefs.REINFORCE_LEVEL + (int)INGAME_COST.WORK2LIQU;
        int totalNumber = GameDataLoad.Instance.gameData.reinforce_list[internKey] + 1;
		if(totalNumber > 10)totalNumber = 10;//강화 수가 10을 넘지 않게 하기 위해.
		
		//인턴 숫자 생성
		for(int i = mNonWorkerIndex ; i < totalNumber ; i++)
		{
			Vector3 position = character_position(0,i);
			
			GameObject prefab_character = Instantiate(Prefab_script.Instance.prefab_character) as GameObject;
			prefab_character.transform.parent = ob_non_worker.transform;
            prefab_character.transform.localPosition = position;
			prefab_character.transform.localScale = new Vector3(0.9f,0.9f,0.9f);
			
			GameObject spine = prefab_character.transform.FindChild("spine_character").gameObject;
            spine.GetComponent<SkeletonAnimation>().skeletonDataAsset = mNonWorkerSkeletonDataAsset[mClassNumber];
			
			// Interns in slots 0, 2, 7, 8 and 9 are mirrored by a 180 degree Y rotation.
			if(i == 2 || i == 8 || i == 9 || i == 7 || i == 0)
				prefab_character.transform.localRotation = Quaternion.Euler(0,-180,0);
			else
				prefab_character.transform.localRotation = Quaternion.Euler(0,0,0);

            prefab_character.GetComponent<prefab_character_script>().characterSetting(i, _particle);

			// For example, with 5 interns spawned and WORK2LIQU rising to level 5, totalNumber
			// becomes 6 and only slot 5 is created.
			mNonWorkerIndex++;
		}



        string workerKey = Prefs.REINFORCE_LEVEL + (int)INGAME_COST.REGULAR;
        // Worker count comes straight from the REGULAR level, with no +1.
        int workerCount = GameDataLoad.Instance.gameData.reinforce_list[workerKey];


		//인턴 값이 특정한 수가 넘어 가면 보상 지급  && 한번만 지급 되게 수정
		if(workerCount > 6)
		{
			// Above 6 workers, a one-time jewel grant is paid, guarded by the ERROR_JEWEL pref.
			// For example, 8 workers give (8-6)*200+100 = 500 jewels.
			if(Prefs.GetBool(Prefs.ERROR_JEWEL , false) == false)
			{
				int extraWorkers = (workerCount - 6);
				long jewel = extraWorkers*200+100;

				Main_script.Instance.UserDatadSave("jewel",jewel);
				Prefs.SetBool(Prefs.ERROR_JEWEL , true);

				string _ment = "오류 보상 " + jewel.ToString() + "보석이 지급되었습니다.";
				Main_script.Instance.TostMessage(_ment);
			}

			// The clamp to 6 and the save happen every time the count exceeds 6, even after the
			// grant was paid. Six is the number of worker slots in character_position.
			workerCount = 6;
			GameDataLoad.Instance.Reinfoce_Level_Save(workerKey , workerCount);
		}

		//정규직 숫자 생성. 튜토리얼시엔 생성 하지 않는다.
		if(!GameDataLoad.Instance.gameData.tutorial)
		{
			// Skipped during the tutorial; mWorkerIndex is untouched, so the missing workers spawn
			// on a later call.
			for(int i = mWorkerIndex ; i < workerCount ; i++)
            {
                Vector3 position = character_position(1, i);

                GameObject prefab_character_worker = Instantiate(Prefab_script.Instance.prefab_character_worker) as GameObject;
                prefab_character_worker.transform.parent = ob_worker.transform;
                prefab_character_worker.transform.localPosition = position;
                prefab_character_worker.transform.localScale = new Vector3(0.9f, 0.9f, 0.9f);

                GameObject spine = prefab_character_worker.transform.FindChild("spine_character").gameObject;
                // Worker skeletons are chosen by slot index i, whereas interns use the class
                // number.
                spine.GetComponent<SkeletonAnimation>().skeletonDataAsset = mWorkerSkeletonDataAsset[i];

                // Workers in slots 2, 3 and 4 are mirrored.
                if (i == 2 || i == 3 || i == 4)
                    prefab_character_worker.transform.localRotation = Quaternion.Euler(0, -180, 0);
                else
                    prefab_character_worker.transform.localRotation = Quaternion.Euler(0, 0, 0);

                prefab_character_worker.GetComponent<prefab_character_worker_script>().characterSetting(i, false);

                mWorkerIndex++;
            }
        }

		//헬퍼 숫자 생성
		int helperCount = 0;

        // Counts how many helpers are bought, not which ones. The n-th spawned helper uses slot n,
        // ment n and skeleton n whichever helper was bought.
        for (int i = 0 ; i < (int)HELPER.HELPER_MAX ; i++)
        {
            string helperBuyKey = Prefs.HELPER_BUY + i;
            bool isBuy = GameDataLoad.Instance.gameData.helper_buy[helperBuyKey];

            if (isBuy)
            {
                helperCount++;
            }
        }

        for (int i = mHelperIndex; i < helperCount; i++)
        {
            Vector3 position = character_position(2, i);

            GameObject prefabCharacter = Instantiate(Prefab_script.Instance.prefab_character_helper) as GameObject;
            prefabCharacter.GetComponent<prefab_character_helper_script>().MentSetting(i);
            prefabCharacter.transform.parent = ob_helper.transform;
            prefabCharacter.transform.localPosition = position;
            prefabCharacter.transform.localScale = new Vector3(0.9f, 0.9f, 0.9f);

            GameObject spine = prefabCharacter.transform.FindChild("spine_character").gameObject;
            SkeletonAnimation skeletonAnimation = spine.GetComponent<SkeletonAnimation>();
            skeletonAnimation.skeletonDataAsset = mHelperSkeletonDataAsset[i];
            // The skeleton data asset is swapped after instantiation, so Initialize(true) rebuilds
            // the skeleton from the new asset before "1_animation" starts looping on track 0.
            skeletonAnimation.Initialize(true);
            skeletonAnimation.state.SetAnimation(0, "1_animation", true);

            mHelperIndex++;
        }
    }//public void characterSetting()	
        	
	//캐릭터 위치 조정 하는 함수
	public Vector3 character_position(int type , int characterNumber)
	{
		// Fixed local positions: type 0 has 10 slots, type 1 has 6 and type 2 has 5. An index
		// beyond a table throws IndexOutOfRangeException, and any other type returns the origin.
		// For example, type 1 with index 3 gives (235, 310, 0).
		if(type == 0)// 인턴
			return new Vector3(new float[10,2]{{39,300},{-234,213},{-10,433},{-20,78},{-120,310},{-255,37},{-214,442},{223,69},{240,440},{265,284}}[characterNumber,0],
			                   new float[10,2]{{39,300},{-234,213},{-10,433},{-20,78},{-120,310},{-255,37},{-214,442},{223,69},{240,440},{265,284}}[characterNumber,1],
			                   0
			                );
		else if(type == 1) // 정규직
			return new Vector3(new float[6,2]{{-174,190},{26,447},{-160,324},{235,310},{-47,60},{35,128}}[characterNumber,0],
			                   new float[6,2]{{-174,190},{26,447},{-160,324},{235,310},{-47,60},{35,128}}[characterNumber,1],
			                   0
			                );
        else if(type == 2) // 헬퍼
            return new Vector3(new float[5, 2] { { 40, 195 }, { 334, 161 }, { -239, 145 }, { -58, 429 }, { 352 , 365 } }[characterNumber, 0],
                               new float[5, 2] { { 40, 195 }, { 334, 161 }, { -239, 145 }, { -58, 429 }, { 352 , 365 } }[characterNumber, 1],
                               0
                            );
        
		// Reached only for a type other than 0, 1 or 2.
		return new Vector3(0,0,0);
	}
	
	//업에 따른 돈 변화량 텍스트.
	public void OneGoldText()
	{
		//부스터 시간 합. 부스터가 있을 경우 1.5배를 시킨다.
		int efficiencyBuff = Main_script.Instance.Buff_TimeSum((int)BUFF_ITEM_TYPE.JEWEL);

		// goldOne is the click gold including bonuses; _goldOne is the base value, and their
		// difference is shown as the bonus.
		long goldOne = Main_script.Instance.oneGold_Plus();
		long _goldOne = Main_script.Instance.oneGold(); 
		
		// A booster adds half with integer division. For example, 1000 becomes 1500 and 1001
		// becomes 1501.
		if(efficiencyBuff > 0)goldOne +=  (goldOne/2);
		
		//클릭 골드
		string one_gold = Main_script.Instance.ChangeNumberToString(_goldOne);
		
		//증가 하는 클릭 골드
		string more_gold = Main_script.Instance.ChangeNumberToString(goldOne - _goldOne);
		
		//현재 최대 골드
		string Max_gold = Main_script.Instance.ChangeNumberToString(GameDataLoad.Instance.mGoldMax);

		// The job label is built from mClassNumber, which must already match the current class.
		Label_jab.text = Language.JOB_NAME[Strings.LANGUAGE_TYPE] + Language.JAB_NAME[Strings.LANGUAGE_TYPE, mClassNumber];

		//현재 + 값
		if(goldOne-_goldOne > 0)
		{
			// Template 0 fills @ with base gold, # with the bonus and & with max gold.
			string _ment = Language.ONE_GOLD_MENT[Strings.LANGUAGE_TYPE, 0].Replace("@", one_gold);
			string _ment_1 = _ment.Replace("#", more_gold);
			string _ment_2 = _ment_1.Replace("&", Max_gold);
			Label_one_gold.text = _ment_2;
		}
		else
		{
			// With no bonus, template 1 is used, which needs only the @ and & placeholders.
			string _ment = Language.ONE_GOLD_MENT[Strings.LANGUAGE_TYPE, 1].Replace("@", one_gold);
			string _ment_1 = _ment.Replace("&", Max_gold);
			Label_one_gold.text = _ment_1;
		}
		
	}

	//강화 버튼 리스트
	public void reinforceListSetting()
	{
		// Refreshes the class label and click text, then prices each grid child by index. Grid
		// child order must therefore match the INGAME_COST values.
		mClassNumber = GameDataLoad.Instance.gameData.class_Level;
		Label_class.text = Language.CLASS_NAME[Strings.LANGUAGE_TYPE,mClassNumber];
		OneGoldText();
        for (int i = 0; i < Grid_btn.transform.childCount; i++)
		{
            GameObject ob_btn = Grid_btn.transform.GetChild(i).gameObject;

            string Reinforce = Prefs.REINFORCE_LEVEL + i;
            int level = GameDataLoad.Instance.gameData.reinforce_list[Reinforce];

            //보석으로 구매할 시 리스트 설정
			if(i == (int)INGAME_COST.REGULAR)
			{
				 // The REGULAR button is priced in jewels from REGULAR_LEVEL_UP_JEWEL[level] and
				 // gets -1 once level reaches the table length.
				 long jewel_price = 0;

				if(Strings.REGULAR_LEVEL_UP_JEWEL.Length <= level)
				{
					jewel_price = -1;
					ob_btn.transform.GetComponent<prefab_inGame_level_up_script>().ListSetting(this , i , level , jewel_price , true);
				}
				else
				{
					jewel_price = Strings.REGULAR_LEVEL_UP_JEWEL[level];
					ob_btn.transform.GetComponent<prefab_inGame_level_up_script>().ListSetting(this , i , level , jewel_price , true);

				}
				continue;
			}
			//보석으로 구매 시 강화 가격은 -1으로 대입
			else if(i == (int)INGAME_COST.SAFE || i == (int)INGAME_COST.WORK2LIQU)
			{
				// SAFE and WORK2LIQU stop at level 9 with price -1. For WORK2LIQU, level 9 means
				// 10 interns, the cap used in characterSetting.
				if(level == 9)
				{
					ob_btn.transform.GetComponent<prefab_inGame_level_up_script>().ListSetting(this , i , level , -1 , false);
					continue;
				}
			}

            // When row level+1 does not exist, the price is -1. Otherwise SAFE later reads row
            // (level+1)*2-1, so level 0 reads row 1 and level 2 reads row 5, while other buttons
            // read row level+1.
            if (mInGameLevelUp_gold_list.Count <= level+1)
			{
                ob_btn.transform.GetComponent<prefab_inGame_level_up_script>().ListSetting(this, i, level, -1, false);
			}
			else
			{
				//5 , 10 , 15 레벨의 경우 보석으로 구매한다.
				if(level == 5 || level == 10 || level == 15)
				{
					// At levels 5, 10 and 15, ONEGOLD costs jewels from column level/5-1, which is
					// 0, 1 or 2. For example, level 10 in class 2 reads
					// WORK_SPEED_LEVEL_UP_JEWEL[2,1].
					if(i == (int)INGAME_COST.ONEGOLD)
					{
						long jewel_price = Strings.WORK_SPEED_LEVEL_UP_JEWEL[mClassNumber,(level/5 - 1)];

						ob_btn.transform.GetComponent<prefab_inGame_level_up_script>().ListSetting(this , i , level , jewel_price , true);

						continue;
					}
				}
				

				//강화 상승 레벨
				if(i == (int)INGAME_COST.SAFE)
					levelUp_gold = mInGameLevelUp_gold_list[(level + 1)*2-1];
				else
					levelUp_gold = mInGameLevelUp_gold_list[(level+1)];
                   
				//출력할 업그레이드 가격
				long[] classeGold = new long[10] {   levelUp_gold.level_up_gold_1,
                                            levelUp_gold.level_up_gold_2,
                                            levelUp_gold.level_up_gold_3,
                                            levelUp_gold.level_up_gold_4,
                                            levelUp_gold.level_up_gold_5,
                                            levelUp_gold.level_up_gold_6,
                                            levelUp_gold.level_up_gold_7,
                                            levelUp_gold.level_up_gold_8,
                                            levelUp_gold.level_up_gold_9,
                                            levelUp_gold.level_up_gold_10 
											};
                // The chosen row holds ten prices, one per class, picked by mClassNumber, so the
                // class must be 0 to 9 here.
                long levelUpGold = 0;

                // The first WORK2LIQU upgrade costs a flat 100 gold in class 0. In later classes
                // it costs half the table price, for example 5000 becomes 2500.
                if (mClassNumber == 0 && level == 0 && i == (int)INGAME_COST.WORK2LIQU)
                {
                    levelUpGold = 100;
                }
                else if ( mClassNumber > 0 && level == 0 && i == (int)INGAME_COST.WORK2LIQU)
                {
                    levelUpGold = classeGold[mClassNumber]/2;
                }
                else
                    levelUpGold = classeGold[mClassNumber];

				// Stored before the discount; ReinforceListIcon_Check applies the discount again
				// from this value.
				mClasse_LevelUpGold[i] = levelUpGold;
				
				//연수의 능력에 따른 업그레이드 가격 할인.
				string STUDY_ABILITY_LEVEL = Prefs.STUDY_ABILITY_LEVEL + (int)STUDY_ABILITY.DECREASE_REINFORCE_PRICE;
				mStudyLevel = GameDataLoad.Instance.gameData.study_ability_level[STUDY_ABILITY_LEVEL];
				
				// Each study level takes 2% off, computed in float and truncated. For example,
				// level 5 on 10000 is 10%, so the price becomes 9000.
				float discount = (levelUpGold*((float)(mStudyLevel*2)/100));
				long price = (levelUpGold - (long)discount);

				//금액에 따른 리스트 아이콘 구성 on off
				if(GameDataLoad.Instance.gameData.gold < price)
				{
					// This only switches the icon off; turning it on is left to
					// ReinforceListIcon_Check.
					ob_btn.transform.GetComponent<prefab_inGame_level_up_script>().ReinforceIconOnOff(false);
				}
				
				ob_btn.transform.GetComponent<prefab_inGame_level_up_script>().ListSetting(this, i, level, price , false);				
			}                      
		}
	}
						
	//업 가격에 따른 각각의 리스트 아이콘 변화
	public void ReinforceListIcon_Check()
	{
		// Walks exactly eight children, so the grid must have at least eight buttons.
		for (int i = 0; i < 8; i++)
		{
			GameObject ob_btn = Grid_btn.transform.GetChild(i).gameObject;
            prefab_inGame_level_up_script script_prefab = ob_btn.transform.GetComponent<prefab_inGame_level_up_script>();    

            string Reinforce = Prefs.REINFORCE_LEVEL + i;
            int level = GameDataLoad.Instance.gameData.reinforce_list[Reinforce];
		
				
				
			// Follows the same branch order as reinforceListSetting, but compares jewels or gold
			// with the price to toggle the icon.
			if(i == (int)INGAME_COST.REGULAR)
			{				
				if(Strings.REGULAR_LEVEL_UP_JEWEL.Length <= level)
				{
					script_prefab.ReinforceIconOnOff(false);
				}
				else
				{
 					long jewel_price = Strings.REGULAR_LEVEL_UP_JEWEL[level];
 					
					if(GameDataLoad.Instance.gameData.jewel >= jewel_price)
					{
						script_prefab.ReinforceIconOnOff(true);
					}
					else 
					{
						script_prefab.ReinforceIconOnOff(false);
					}
				}
				continue;
			}
			//보석으로 구매 시 강화 가격은 -1으로 대입
			else if(i == (int)INGAME_COST.SAFE || i == (int)INGAME_COST.WORK2LIQU)
			{
				// Matches the level 9 limit used in reinforceListSetting.
				if(level == 9)
				{
					script_prefab.ReinforceIconOnOff(false);
					continue;
				}
			}
			
			//5 , 10 , 15 레벨의 경우 보석으로 구매한다.
			if(i == (int)INGAME_COST.ONEGOLD)
			{
				if(level == 5 || level == 10 || level == 15)
				{
					// Jewel price is taken from the same table column rule as in
					// reinforceListSetting.
					long jewel_price = Strings.WORK_SPEED_LEVEL_UP_JEWEL[mClassNumber,(level/5 - 1)];
					
					if(GameDataLoad.Instance.gameData.jewel >= jewel_price)
					{
						script_prefab.ReinforceIconOnOff(true);
					}
					else 
					{
						script_prefab.ReinforceIconOnOff(false);
					}
					continue;
				}
			}
							
			//연수의 능력에 따른 업그레이드 가격 할인.
			float discount = (mClasse_LevelUpGold[i]*((float)(mStudyLevel*2)/100));
			// Uses the cached price and study level from the last reinforceListSetting call.
			long price = (mClasse_LevelUpGold[i] - (long)discount);
			
			//금액에 따른 리스트 아이콘 구성 on off
			if(GameDataLoad.Instance.gameData.gold >= price)
			{
				// A maxed button stays off even when enough gold is held.
				if(mInGameLevelUp_gold_list.Count <= level+1)
				{
					script_prefab.ReinforceIconOnOff(false);
				}
				else
				{
					script_prefab.ReinforceIconOnOff(true);
				}
									
			}
			else
			{
				script_prefab.ReinforceIconOnOff(false);
			}        
		}
	}
    

	//업그레이드 재화 구매 시 뜨는 팝업
	public void reinforceLevelUpPopup(int _reinforceNumber , long _LevelUpGold , bool _jewelBuy = false)
	{   
		if(mClick_delay) return;
        // The delay starts before the purchase check, so failed attempts are throttled too.
        StartCoroutine(reinforceLevelUpDelay());

		//재화가 충분할 경우
		//레벨업 최대치일 경우
		bool buy = Main_script.Instance.BuyCallBack(_LevelUpGold,_jewelBuy);

		// BuyCallBack is called here with two arguments; reinforceLevelUp_Buy later calls it with
		// true as a third argument.
		if(buy)
		{		
			GameObject prefab_popup = Prefab_script.Instance.prefab_Level_up_popup;
			GameObject ob_popup  = Main_script.Instance.popupSetting(prefab_popup,true);

			string _ment = Language.LEVLE_UP_POPUP_MENT[Strings.LANGUAGE_TYPE,_reinforceNumber];

			ob_popup.transform.GetComponent<LevelUp_ment_popup>().popupSetting(this ,_ment, _reinforceNumber , _LevelUpGold , _jewelBuy );
		}
		//부족하다.
		else
		{
			// Only a jewel shortage opens a popup; a gold shortage shows nothing here.
			if(_jewelBuy)
			{
				//보석
                Main_script.Instance.popupSetting(Prefab_script.Instance.prefab_jewel_lack_popup, true);
			}
                       
		}
	}
	
	//레벨업 버튼 구매
	public void reinforceLevelUp_Buy(int _reinforceNumber , long _LevelUpGold , bool _jewelBuy = false)
	{
		// Receives the button index, price and currency that reinforceLevelUpPopup handed to
		// LevelUp_ment_popup.
		bool buy = Main_script.Instance.BuyCallBack(_LevelUpGold,_jewelBuy,true);

		if(buy)
		{			
			Main_script.Instance.SoundPlay((int)Sound_index.POP_1 ,"se_9");
			
			string Reinforce = Prefs.REINFORCE_LEVEL + _reinforceNumber;
			// Reads the level before the save; every later check on level refers to the old value.
			int level = GameDataLoad.Instance.gameData.reinforce_list[Reinforce];
			GameDataLoad.Instance.Reinfoce_Level_Save(Reinforce, level+1);

			//코인 맥스
			if(_reinforceNumber == (int)INGAME_COST.SAFE)
			{
				// The SAFE upgrade also raises the gold cap to match its new level.
				GameDataLoad.Instance.GoldMaxReplash(level + 1);
			}

			GameDataLoad.Instance.DataSeverSave(false);

			//레벨업 언어 맵핑
			if(_reinforceNumber == (int)INGAME_COST.REGULAR)
			{
				string level_name = Language.INGAME_BOTTOM_LIST_NAME[(int)LANGUAGE.KOREAN,_reinforceNumber];
				// The log uses level+2, so going from old level 0 to new level 1 logs Lv.2.
				string level_log = level_name + "_Lv." + (level + 2);
				Main_script.Instance.adbrixStats("level" , level_log);
				Main_script.Instance.AdjustEvent("정규직" , level);
			}
			
			reinforceListSetting();
			
			// Only these two upgrades change character counts; characterSetting(true) spawns the
			// new characters with the particle flag set.
			if(_reinforceNumber == (int)INGAME_COST.WORK2LIQU || _reinforceNumber == (int)INGAME_COST.REGULAR)
			{
				characterSetting(true);
			}
			else if(_reinforceNumber == (int)INGAME_COST.WORK_SPEED)
			{
				//워크스피드 레벨업. 캐릭터 전부 애니메이션 바뀌게.
				for(int i = 0 ; i < ob_non_worker.transform.childCount ; i++)
				{
					GameObject ob_character = ob_non_worker.transform.GetChild(i).gameObject;
					ob_character.GetComponent<prefab_character_script>().workSpeed();
				}

				for(int i = 0 ; i < ob_worker.transform.childCount ; i++)
				{
					GameObject ob_character = ob_worker.transform.GetChild(i).gameObject;
					ob_character.GetComponent<prefab_character_worker_script>().workSpeed();
				}
			}
			//리뷰 popup
			else if(_reinforceNumber == (int)INGAME_COST.SAFE && level == 4)
			{
				// Old level 4 means the new level is 5. Because this is an else-if chain, at most
				// one branch runs per purchase.
				Main_script.Instance.ReviewPopup();
			}
			//미드롤 애드뷰
			else if(_reinforceNumber == (int)INGAME_COST.SAFE && level == 8)
			{
				Main_script.Instance.MiddleAdview();
			}
			

			// Click gold and texts are refreshed after every purchase, whatever the upgrade.
			mOneGold = Main_script.Instance.oneGold_Plus();
			Main_script.Instance.TextReset();
			
			// The effect is parented to the button at _reinforceNumber, which again relies on grid
			// order matching INGAME_COST.
			GameObject button = Grid_btn.transform.GetChild(_reinforceNumber).gameObject;
			
			GameObject ani = Prefab_script.Instance.prefab_level_up_ani;
			GameObject go_item = Instantiate(ani) as GameObject;
			go_item.transform.parent = button.transform;
			go_item.transform.localPosition = new Vector3(50,-23,0);
			go_item.transform.localScale = new Vector3(1,1,1);
		}
	}
	
	//클릭딜레이
    IEnumerator reinforceLevelUpDelay()
    {
        // Reset after 0.2 seconds, so each request locks out the next ones for that time.
        mClick_delay = true;
        yield return new WaitForSeconds(0.2f);
        mClick_delay = false;
    }

	//승급 팝업
	public void classeUpPopup()
	{
		// No popup at the last class index, CLASSE_LEVEL_MAX-1.
		if(mClassNumber >= Strings.CLASSE_LEVEL_MAX - 1)
		{
			return;
		}

		//승급 팝업에 나타나면 다시 변화 하지 않도록 한다.
		Main_script.Instance.mClasseUp_popup = false;
		// Stops the gauge particle so it stops playing once the popup is shown.
		Main_script.Instance.mParticleClasseUpGauge.Stop();
        Main_script.Instance.mParticleClasseUpGauge.gameObject.SetActive(false);
			
		GameObject prefab_popup = Prefab_script.Instance.prefab_classe_up_popup;
		GameObject ob_popup  = Main_script.Instance.popupSetting(prefab_popup,true);
		ob_popup.GetComponent<ClasseUp_ment_popup>().popupSetting(this);
	}
	
	//승급을 누르면
	public void classeLevelUp()
	{
		// InGameDataReset saves class+1 while mClassNumber keeps the old value.
		// ClassLevelUpAnimation relies on that to load sp_Bg[mClassNumber+1] as the next
		// background.
		InGameDataReset();
		// The lock stays up for the whole promotion animation and is cleared near its end.
		Main_script.Instance.sp_lock.SetActive(true);
		
		Main_script.Instance.mPromotionAni = true;	
		mPromotionAni = true;
		StartCoroutine(ClassLevelUpAnimation());
	}
	
	//승급 시 클래스 제외 데이터 리셋
	public void InGameDataReset()
	{
		// Saves the next class, zeroes gold and resets upgrades below REGULAR; workers keep their
		// level and return to their slots after the animation.
		GameDataLoad.Instance.ClasseLevel_Save(mClassNumber+1);
		GameDataLoad.Instance.Gold_Save(0);

		for(int i = 0 ; i < (int)INGAME_COST.REGULAR ; i++)
        {
            string Reinforce = Prefs.REINFORCE_LEVEL + i;
            GameDataLoad.Instance.Reinfoce_Level_Save(Reinforce, 0);
        }

		// Saved before the derived values below are recomputed.
		GameDataLoad.Instance.DataSeverSave(false);		
		
		mOneGold = Main_script.Instance.oneGold_Plus();

        Achievement_script.Instance.AccrueAchievementCheck(4);

        Main_script.Instance.SecodGoldReplash();
        Main_script.Instance.SecondGoldText(Label_gold);

        Main_script.Instance.sp_sceond_momey_ani.SetActive(false);

        GameDataLoad.Instance.GoldMaxReplash(0);
		
		// Reset so characterSetting respawns interns from slot 0 once the old ones are destroyed.
		mNonWorkerIndex = 0;

		//승급 아담로그
		string class_name = Language.CLASS_NAME[(int)LANGUAGE.KOREAN , mClassNumber + 1];
		string level_name = class_name + "_승급";
		// The promotion is logged under the Korean name of the next class.
		Main_script.Instance.adbrixStats("level",level_name);

		Main_script.Instance.AdjustEvent("클래스" , mClassNumber);
		
		Main_script.Instance.TextReset();				
	}
	
	IEnumerator ClassLevelUpAnimation()
	{		
		
		// Timeline: at 0 s the camera shakes and characters gather at (39, 300); at 0.5 s the
		// backgrounds slide; at 2.1 s interns are destroyed and the rest return; then the
		// particles are cleaned up.
		Main_script.Instance.SoundPlay((int)Sound_index.POP_1 ,"se_12");
		
		// The next class background goes into the lower panel. After the slide it fills ob_Bg's
		// old spot, and characterSetting later moves it back into ob_Bg and resets both positions.
		ob_Bg_2.GetComponent<UI2DSprite>().sprite2D = sp_Bg[mClassNumber+1];
		
		ParticleSystem mPromotionParticle = Prefab_script.Instance.mPromotionParticle;			  
		ParticleSystem particle = Instantiate(mPromotionParticle) as ParticleSystem;
		particle.transform.parent = transform;
		particle.transform.localScale = new Vector3(0.03f,0.03f,0.03f);
		particle.transform.localPosition = new Vector3(29,283,0);
		
		// CameraShake is enabled with a strength of 1.7 and an amount of 11.
		ob_camera.GetComponent<CameraShake>().enabled = true;
		ob_camera.GetComponent<CameraShake>().shake = 1.7f;
		ob_camera.GetComponent<CameraShake>().shakeAmount = 11;
		
		//캐릭터 위치 조정
		for(int i = 0 ; i < ob_non_worker.transform.childCount ; i++)
		{
			GameObject ob_character = ob_non_worker.transform.GetChild(i).gameObject;
			// Every character tweens over 1.5 seconds to the first intern slot position.
			TweenScript.Instance.setTweenPosition(ob_character,0,1.5f,new Vector3(39,300,0)); 
		}
		
		for(int i = 0 ; i < ob_worker.transform.childCount ; i++)
		{
			GameObject ob_character = ob_worker.transform.GetChild(i).gameObject;            
			TweenScript.Instance.setTweenPosition(ob_character,0,1.5f,new Vector3(39,300,0));
		}

        for (int i = 0; i < ob_helper.transform.childCount; i++)
		{
			GameObject ob_character = ob_helper.transform.GetChild(i).gameObject;            
			TweenScript.Instance.setTweenPosition(ob_character,0,1.5f,new Vector3(39,300,0));
		}
		
		yield return new WaitForSeconds(0.5f);
		
		//배경 슬라이드
		TweenScript.Instance.setTweenPosition(ob_Bg,0,1.5f,new Vector3(0,1040,0));
		// ob_Bg slides up off screen to 1040 while ob_Bg_2 rises to 250.
		TweenScript.Instance.setTweenPosition(ob_Bg_2,0,1.5f,new Vector3(0,250,0));	
		
		yield return new WaitForSeconds(1.6f);

		// Stopping the particle leaves it in the scene; it is destroyed 0.3 seconds later.
		particle.Stop();
		
		//기존 캐릭터 삭제. 직원 수 초기화
		mNonWorkerIndex = 0;

		// Unity destroys objects at the end of the frame, so childCount stays stable while this
		// loop runs.
		for (int i = 0; i < ob_non_worker.transform.childCount; i++)
		{
			GameObject ob_character = ob_non_worker.transform.GetChild(i).gameObject;
			Destroy(ob_character);
		}
		
		for(int i = 0 ; i < ob_worker.transform.childCount ; i++)
		{
			GameObject ob_character = ob_worker.transform.GetChild(i).gameObject;
			// Workers and helpers tween back to the slots matching their child order.
			TweenScript.Instance.setTweenPosition(ob_character,0,1.5f,character_position(1,i)); 
		}

		for(int i = 0 ; i < ob_helper.transform.childCount ; i++)
		{
			GameObject ob_character = ob_helper.transform.GetChild(i).gameObject;
			TweenScript.Instance.setTweenPosition(ob_character,0,1.5f,character_position(2,i)); 
		}

		Main_script.Instance.sp_lock.SetActive(false);	
		
		Main_script.Instance.mPromotionAni = false;		
		mPromotionAni = false;
		// Clearing the lock, refreshing the gauge and rebuilding the list picks up the new class
		// number. characterSetting then spawns one intern, because WORK2LIQU is back at level 0.
		Main_script.Instance.ClasseUpGauge();
		reinforceListSetting();
		characterSetting(true);
		
		// Set after every finished promotion.
		Main_script.Instance.mTutorial_Fever = true;

		yield return new WaitForSeconds(0.3f);

		Destroy(particle);
		
		yield return new WaitForSeconds(0.5f);
		
		// Removes the vortex effect object by its clone name under this object.
		GameObject _particle = transform.FindChild("CFXM3_Vortex_Air(Clone)").gameObject;      
		Destroy(_particle);
		
	}        
	
	//피버 타임
	public IEnumerator feverCheck()
	{
		// Every 60 seconds, when no fever, promotion or tutorial is active, it rolls for fever.
		// The fever level must be 0 to 19 and the study level 0 to 10.
		while (true)
		{
			yield return new WaitForSeconds(60.0f);
			
			if (!mFeverTime && !mPromotionAni && !GameDataLoad.Instance.gameData.tutorial)
			{
				string REINFORCE_LEVEL = Prefs.REINFORCE_LEVEL + (int)INGAME_COST.FEVER;
				int level = GameDataLoad.Instance.gameData.reinforce_list[REINFORCE_LEVEL];

				string STUDY_ABILITY_LEVEL = Prefs.STUDY_ABILITY_LEVEL + (int)STUDY_ABILITY.FEVER;
				int studyLevel = GameDataLoad.Instance.gameData.study_ability_level[STUDY_ABILITY_LEVEL];

				int[] arLikelihood = new int[20] { 10, 11, 12, 13, 14, 15, 16, 17, 18, 19, 20, 21, 22, 23, 24, 25, 26, 27, 28, 30 };
				int[] arStudy_Likelihood = new int[11] { 000, 002, 004, 006, 008, 010, 012, 014, 016, 018, 020 };

				// For example, fever level 5 and study level 3 give a chance of 15+6 = 21.
				int likelihood = arLikelihood[level] + arStudy_Likelihood[studyLevel];
				
				// Range with int arguments yields 0 to 99, so with a chance of 21 the rolls 0 to
				// 21 start a fever, 22 values out of 100.
				int random = UnityEngine.Random.Range(0, 100);				

				if (random <= likelihood)
				{
					StartCoroutine(feverTimeStart());
				}
			}
		}
	}    
		
	//피버 타임 데이터
	public IEnumerator feverTimeStart()
	{		
		// Flags and the input lock are set first. The title appears after 2 seconds and the fever
		// ends 8 seconds later, about 10 seconds in all.
		mFeverTime = true;
		Main_script.Instance.mFever = true;
		Main_script.Instance.sp_lock.SetActive(true);

		// mFeverGold_Off is set when gold is already at or above the cap when the fever starts.
		if(GameDataLoad.Instance.mGoldMax <= GameDataLoad.Instance.gameData.gold)
		{
			Main_script.Instance.mFeverGold_Off = true;
		}
		else
		{
			Main_script.Instance.mFeverGold_Off = false;
		}
				

		Main_script.Instance.SoundPlay((int)Sound_index.BGM , "BG_FeverTime");
				
		
		Achievement_script.Instance.DayAchievementSave("feverTime_number");		
		Achievement_script.Instance.AccrueyAchievementSave(2 , 1);

		
		ob_fever.SetActive(true);
		
		GameObject sp_fever_border = ob_fever.transform.FindChild("sp_fever_border").gameObject;
		GameObject ob_fever_title = ob_fever.transform.FindChild ("ob_fever_title").gameObject; 
		
		Main_script.Instance.sp_classeUp_ment_box.SetActive(false);
		
		// The title and border objects are looked up before the wait and switched on after it.
		yield return new WaitForSeconds(2.0f);
		
		GameObject sp_title_ani = ob_fever_title.transform.FindChild("sp_title_ani").gameObject;
		GameObject sp_fever_title_bg = ob_fever_title.transform.FindChild ("sp_fever_title_bg").gameObject; 
		GameObject sp_fever_title_mask = sp_fever_title_bg.transform.FindChild("sp_fever_title_mask").gameObject;
		
		sp_fever_border.SetActive(true);
		sp_fever_title_bg.SetActive(true);
	
		StartCoroutine(feverTimeAnimation(sp_title_ani,sp_fever_title_mask));
		
		
		for(int i = 0 ; i < ob_non_worker.transform.childCount ; i++)
		{
			GameObject ob_character = ob_non_worker.transform.GetChild(i).gameObject;
			ob_character.GetComponent<prefab_character_script>().FeverTime(true);
		}
		
		for(int i = 0 ; i < ob_worker.transform.childCount ; i++)
		{
			GameObject ob_character = ob_worker.transform.GetChild(i).gameObject;
			ob_character.GetComponent<prefab_character_worker_script>().FeverTime(true);
		}
		
		// Everything switched on at the start is switched back off here, and the normal BGM
		// returns.
		yield return new WaitForSeconds(8.0f);
		Main_script.Instance.UserDatadSave("gold",0);
		mFeverTime = false ;
		Main_script.Instance.mFever = false;
		Main_script.Instance.mFeverGold_Off = false;
		Main_script.Instance.sp_lock.SetActive(false);

		Main_script.Instance.sp_classeUp_ment_box.SetActive(true);

		ob_fever.SetActive(false);
		sp_fever_border.SetActive(false);
		sp_fever_title_bg.SetActive(false);		
		StopCoroutine(feverTimeAnimation(sp_title_ani,sp_fever_title_mask));
		
		for(int i = 0 ; i < ob_non_worker.transform.childCount ; i++)
		{
			GameObject ob_character = ob_non_worker.transform.GetChild(i).gameObject;
			ob_character.GetComponent<prefab_character_script>().FeverTime(false);
		}
		for(int i = 0 ; i < ob_worker.transform.childCount ; i++)
		{
			GameObject ob_character = ob_worker.transform.GetChild(i).gameObject;
			ob_character.GetComponent<prefab_character_worker_script>().FeverTime(false);
		}
		
		Main_script.Instance.GameBGM();
		
		Achievement_script.Instance.DayAchievementCheck("feverTime_number");
		Achievement_script.Instance.DayAchievementCheck("gold_accrue");
		Achievement_script.Instance.DayAchievementCheck("day_all_clear");
		

	}
	//피버 타임 전광판 연출
	public IEnumerator feverTimeAnimation(GameObject sp_title_ani , GameObject sp_fever_title_mask)
	{		
		// Every 0.1 seconds it copies the title's x position into the mask's clip offset until
		// mFeverTime turns false.
		while (mFeverTime)
		{			
			float positionX = sp_title_ani.transform.localPosition.x;
			
			sp_fever_title_mask.GetComponent<UIPanel>().clipOffset = new Vector2(positionX,0);
			
			yield return new WaitForSeconds(0.1f);
		}
	}


	//레벨업 걷기
	public void UserLevelUpAnimation()
	{
        // Set in OnDisable and cleared in OnEnable, so no level-up walk or text starts while this
        // object is disabled.
        if (mDisable)//게임 종료 시 애니메이션 끄기
            return;

		// Only interns play the level-up walk; they get the current fever state.
		for(int i = 0 ; i < ob_non_worker.transform.childCount ; i++)                                         
		{
			GameObject ob_character = ob_non_worker.transform.GetChild(i).gameObject;
			ob_character.GetComponent<prefab_character_script>().LevelUpAnimation(mFeverTime);
		}

		// The "+N" text shows the studyPoint amount from the level-up data.
		int studyPoint = (int)SA.Pattern.Singleton<xmlData_script>.Instance.UserLevelUpGold_Data("studyPoint");
		string plusPoint = "+" + studyPoint.ToString();

		StartCoroutine(LevelUpTextAnimation(plusPoint));
	}

	IEnumerator LevelUpTextAnimation(string strPlusPoint)
	{
		// The level-up text starts at once, and the study texts follow 0.5 seconds later.
		mTextFx_LevelUp.AnimationManager.PlayAnimation(delay: 0.0f); // Play anim immediately

		yield return new WaitForSeconds (0.5f);

		mTextFx_StudyTile.AnimationManager.PlayAnimation(delay: 0.0f); // Play anim immediately
		mTextFx_StudyPoint.AnimationManager.PlayAnimation(delay: 0.0f); // Play anim immediately
		mTextFx_StudyPoint.SetText(strPlusPoint);

		yield return new WaitForSeconds (5.0f);
		
		// Resets all three texts 5 seconds after the study text appears.
		LevelUpTextReset();
	}

	public void LevelUpTextReset()
	{
		mTextFx_LevelUp.AnimationManager.ResetAnimation();
		mTextFx_StudyTile.AnimationManager.ResetAnimation();
		mTextFx_StudyPoint.AnimationManager.ResetAnimation();
	}

    //1초마다 보유골드 텍스트 증가시키는 코루틴
    public IEnumerator SecondGold()
    {
        // Refreshes the per-second gold once when started. After that it wakes every second.
        Main_script.Instance.SecodGoldReplash();

        while (true)
        {            
            yield return new WaitForSeconds(1);

            // When the fever panel is hidden, both fever flags are cleared so they match what is
            // on screen.
            if(!ob_fever.activeSelf)
            {
                Main_script.Instance.mFever = false;
                mFeverTime = false;
            }

            // Outside the tutorial, the click text is refreshed every second.
            if(!GameDataLoad.Instance.gameData.tutorial)
            {
                long plusGold = Main_script.Instance.mSecondGold;

                OneGoldText();

                // Gold is added and the money animation shown only when the per-second amount is
                // positive; otherwise the animation is hidden.
                if (plusGold > 0)
                {
                    Main_script.Instance.UserDatadSave("gold", plusGold);
                    Main_script.Instance.sp_sceond_momey_ani.SetActive(true);
                }
                else
                {
                    Main_script.Instance.sp_sceond_momey_ani.SetActive(false);
                }
            }            
        } 
    }	
}
