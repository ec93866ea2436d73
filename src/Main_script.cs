/*
 * Runs the shared shell around the game scenes: the top bar, bottom tabs, popup layer, toast, buff
 * timers and currency display. Start publishes the static Instance, chooses the language, hooks
 * the Parse load callbacks and scene-manager events, starts GameDataLoad, and launches a
 * one-second timer coroutine. Currency changes go through UserDatadSave or BuyCallBack into
 * GameDataLoad, and TextReset then redraws the labels and gauges. Buff expiry moments are kept in
 * Prefs on the NowTime seconds scale. BuffTime_reset loads and clamps them, and RegenTimeStart
 * turns them into remaining seconds each FixedUpdate. Ads, offerwall, Twitter share and in-app
 * purchase callbacks all credit rewards through the same save path, and RestGold pays offline gold
 * on resume, measured from the timestamp that TimerStart keeps writing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using Parse;
using UnityEngine;
using SA.Pattern;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using com.adjust.sdk;


/// <summary>
/// Derives from BCScene. Other scripts reach its UI helpers and currency methods through the static
/// Instance, which is assigned in Start.
/// </summary>
public class Main_script : BCScene {

    /// <summary>
    /// Hidden in Start. firstBar_On_Off looks up its children "ob_first_bar" and "ob_border" by
    /// name, so those children must exist.
    /// </summary>
    public GameObject ob_InGame;
    public GameObject ob_bottom_bar;
    /// <summary>
    /// Parent of the popups that skip the dimmed backdrop (buff buy, helper buy, Facebook login).
    /// popupClose(true) destroys its last child.
    /// </summary>
    public GameObject ob_shop;
    /// <summary>
    /// Must contain a child named "sp_bg". Ordinary popups are parented under that child, and
    /// FixedUpdate hides it once it has no children.
    /// </summary>
    public GameObject ob_popup;
    public GameObject ob_adview;
    public GameObject ob_fade_in_out;

    //인트로 
    public GameObject ob_Intro;

    public GameObject sp_sceond_momey_ani;
    
    //유저레벨 
    public GameObject ob_userLevel_gauge_bar;
    /// <summary>
    /// Shows the stored user_Level plus one, so a stored level of 0 reads "Lv.1".
    /// </summary>
    public UILabel Label_user_Level;

    public GameObject grid_tap_btn;
    public GameObject sp_black;

    //new 부스터 이펙트
    public GameObject property_N;
    public GameObject study_N;
    public GameObject shop_N;
    
    //골드 포인트 
    public GameObject sp_gold_gauge;
    /// <summary>
    /// Appears once gold reaches 80 percent of the gold cap and shows the percentage, or "Full" at
    /// 100.
    /// </summary>
    public GameObject sp_persent_box;
    /// <summary>
    /// Shows one toast at a time. TostMessage returns at once while this box is active.
    /// </summary>
    public GameObject sp_tost_box;

    //클래스업 
    public GameObject ob_classeUp_gauge_bar;
    /// <summary>
    /// Box listing the class-up requirements. A local x scale of 0 counts as hidden, and a tap
    /// shows it only from that state.
    /// </summary>
    public GameObject sp_classeUp_ment_box;
    public GameObject sp_lock;
    public GameObject sp_money_particle;


    /// <summary>
    /// Tooltip for a tapped buff icon. RegenTimeStart fills its name and time labels while the
    /// selected buff is running.
    /// </summary>
    public GameObject sp_buff_time_box;
    public UILabel    Label_buff_name;
    public UILabel    Label_buff_time;

    /// <summary>
    /// One label per bottom tab, filled by position from MAIN_BOTTOM_TAP_NAME for the chosen
    /// language.
    /// </summary>
    public UILabel[] Label_tap_name;
    public UILabel Label_bluff;
    public UILabel Label_gold;
    public UILabel Label_jewel;
    public UILabel Label_class_up;
    public UILabel Label_persent;

    /// <summary>
    /// One child per BUFF_ITEM_TYPE index. RegenTimeStart toggles each child and shifts the JEWEL
    /// and XPCLICK icons left when earlier icons are hidden.
    /// </summary>
    public GameObject Grid_buff;

    //버프 아이콘
    public GameObject ob_video_buff_icon1;
    public GameObject ob_video_buff_icon2;
    public GameObject btn_video_buff;
    
    //전사 캐쉬 
    public GameObject ob_free_jewel_icon1;
    public GameObject ob_free_jewel_icon2;
    public GameObject btn_free_jewel;

    //튜토리얼 
    public GameObject ob_tutorial_box;
    public GameObject ob_tutorial_finger;
    public GameObject ob_acess;
    public UILabel    Label_tutorial_ment;
    public UIButton   btn_tutorial_next;

    /// <summary>
    /// Reward kind of the pending video ad ("fever", "buff" or "gold"). It is read only when the
    /// ad-finished callback runs.
    /// </summary>
    private string mVideo_Comp_type = string.Empty;
    /// <summary>
    /// Stays true until the "Full" ping-pong tween has played. TextReset sets it back to true once
    /// gold drops below 80 percent, so the tween plays once per fill.
    /// </summary>
    private bool   persentAni = true;
    /// <summary>
    /// Starts at -1, so the first NextTutorial moves to step 0.
    /// </summary>
    public  int    mTutorial_Next_Index = -1;

    [SerializeField]
    public Sprite[] sp_tiwtter_shar;
    public static Main_script Instance { get; set; }

    private Property_share_popup mProperty_share_popup = null;
    private Buff_Item_script mBuff_Item_script = null;
    public ParticleSystem mParticleClasseUpGauge = null;
    /// <summary>
    /// Object from the last successful load. FaceBookDataLoad hands it to GameDataLoad.
    /// </summary>
    private ParseObject mParseObject = null;

    public string mSceneName = string.Empty;
	/// <summary>
	/// When true, SceneChangeStart saves the data to the server before the scene changes.
	/// </summary>
	public bool mInGameStart;
	/// <summary>
	/// Gate for UserLevelUpCheck. While false, gold accrual does not move the level gauge or level
	/// the user up.
	/// </summary>
	public bool mUserLevelCheckStart;
	/// <summary>
	/// True from SceneChangeStart until 0.7 s after SceneChangeEnd. Bottom tab taps are ignored
	/// during that time.
	/// </summary>
	public bool fade_in_out;
    /// <summary>
    /// The class-up popup is opened through InGame_script.classeUpPopup; this flag is not read in
    /// the code shown.
    /// </summary>
    public bool mClasseUp_popup;
    /// <summary>
    /// While true, the top bar, bottom tab and buff icon handlers return at once. FadeOut clears it
    /// after each scene change.
    /// </summary>
    public bool mClick_lock;
    /// <summary>
    /// While true, gold can be credited past the gold cap. SceneChangeEnd clears it.
    /// </summary>
    public bool mFever;
    private string mShareType = string.Empty;
    /// <summary>
    /// While true, UserDatadSave ignores every gold credit, even with overGoldMax or fever.
    /// </summary>
    public bool mFeverGold_Off;
    /// <summary>
    /// Cached per-second income from SecodGoldReplash.
    /// </summary>
    public long mSecondGold;
    /// <summary>
    /// Running total of gold earned outside the tutorial, added in UserDatadSave.
    /// </summary>
    public long mDay_Gold_Accrue;
    /// <summary>
    /// Gold target for the next user level, read from the xml data by NextUserLevelUpGold.
    /// </summary>
    public long mLevelUpGold;
    public bool mSecond_Start;
    /// <summary>
    /// While true, gold credits are blocked. SceneChangeStart clears it.
    /// </summary>
    public bool mPromotionAni;

    public int mClasseNumber;
    /// <summary>
    /// Spendable study points as the badge logic sees them. StudyPointReplash forces this to 0 once
    /// every ability is maxed, so the study badge stays off.
    /// </summary>
    public int mStudyPoint;
    private int mUserLevel;
    /// <summary>
    /// Resource-name suffix for the chosen language, set in Start next to Strings.LANGUAGE_TYPE.
    /// </summary>
    public string LANGUAGE_TYPE = string.Empty;
    /// <summary>
    /// Zero-based buff type of the last tapped buff icon, used for the tooltip text.
    /// </summary>
    private int mBuff_IconIndex;
    public bool mAppOFF;
    /// <summary>
    /// Buff type that VideoBuff receives once a "buff" video finishes.
    /// </summary>
    private int mBuffType;
    private int mBuffTypeCheck;

    //버프 아이템 리젠 타임 
   
    public int[] mBuffTime_buy_Real;
    public int[] mBuffTime_video_Real;
    public int[] mVideoBuffCoolTime_Real;
    /// <summary>
    /// Each array without _Real holds an absolute expiry on the NowTime scale, loaded from Prefs by
    /// BuffTime_reset.
    /// </summary>
    public int[] mBuffTime_buy;
    public int[] mBuffTime_video;
    public int[] mVideoBuffCoolTime;
    /// <summary>
    /// The hh:mm:ss strings change only while time remains, so after expiry they keep their last
    /// value.
    /// </summary>
    public string[] strBuffTime_buy;
    public string[] strVideoBuffCoolTime;
    
	
     /// <summary>
     /// Set by the Parse success callback and cleared by FixedUpdate, which then opens the Facebook
     /// login popup when needed.
     /// </summary>
     bool DataLoadSuccess;
    bool mFacebookLogin;
    /// <summary>
    /// Set by the first RestGold call. Before that, TimerStart does not write the last-seen
    /// timestamp and a resume does not pay offline gold.
    /// </summary>
    public bool mRestGold;//첫 게임시 휴식 골드
    
    //튜토리얼 
    public bool mTutorial_Fever;
    /// <summary>
    /// Cleared when the app pauses, so the timestamp saved by TimerStart keeps the moment the
    /// player left.
    /// </summary>
    public bool mTimeSave;
    /// <summary>
    /// mVideoAd, mOfferwall and mReview mark that the app was left for an ad, the offerwall or the
    /// store. RestGold skips the offline payout on the next resume and then clears all three.
    /// </summary>
    public bool mVideoAd;
    bool mOfferwall; bool mReview;

    public bool Test;
    


    //게임 데이터 로드
	string ID_TYPE = string.Empty;
	/// <summary>
	/// Field name and value for the Parse lookup, set by ServerDataLoad.
	/// </summary>
	string ID_KEY = string.Empty;

    #region BaseMethod
    /// <summary>
    /// Disabling vSync lets targetFrameRate take effect, and the screen is kept from sleeping. The
    /// buff arrays are sized here so that BuffTime_reset in Start and RegenTimeStart in FixedUpdate
    /// can index every BUFF_ITEM_TYPE.
    /// </summary>
    void Awake()
    {
        QualitySettings.vSyncCount = 0;  // VSync를 끔 
        Application.targetFrameRate = 50; // 50프레임 설정 
        Screen.sleepTimeout = SleepTimeout.NeverSleep;
        // Starts the server time fetch early. TimerStart and RestGold read
        // TimeManager.Instance.Now.
        TimeManager.Instance.startGetServerTime();
        // Both icon animators stay off until the icon coroutines enable them after a 5 s delay.
        ob_video_buff_icon1.GetComponent<Animator>().enabled = false;
        ob_free_jewel_icon1.GetComponent<Animator>().enabled = false;



        //버프 시간 계산 
        mBuffTime_buy_Real = new int[(int)BUFF_ITEM_TYPE.MAX];
        mBuffTime_video_Real = new int[(int)BUFF_ITEM_TYPE.MAX];
        mVideoBuffCoolTime_Real = new int[(int)BUFF_ITEM_TYPE.MAX];
        mBuffTime_buy = new int[(int)BUFF_ITEM_TYPE.MAX];
        mBuffTime_video = new int[(int)BUFF_ITEM_TYPE.MAX];
        mVideoBuffCoolTime = new int[(int)BUFF_ITEM_TYPE.MAX];
        strBuffTime_buy = new string[(int)BUFF_ITEM_TYPE.MAX];
        strVideoBuffCoolTime = new string[(int)BUFF_ITEM_TYPE.MAX];

	}


    /// <summary>
    /// Instance is assigned here, so other scripts can use Main_script.Instance only after this
    /// Start has run.
    /// </summary>
    void Start()
    {
        Test = false;

        Instance = this;
        ob_InGame.SetActive(false);

        // The callbacks are assigned with '=', so they replace any handler set earlier instead of
        // adding to it.
        BecomeParseServer.dataLoadSuccess = LoadDataCallBackSuccess;
        BecomeParseServer.dataLoadNotFound = LoadDataCallBackNotFound;
        BecomeParseServer.dataLoadFail = LoadDataCallBackFail;

        BCSceneManager.Instance.SceneChageStart += SceneChangeStart;
        BCSceneManager.Instance.SceneChageEnd += SceneChangeEnd;
		BCSceneManager.Instance.Exit += Exit;
        BCSceneManager.Instance.resourceAutoUnLoad = true;


        // English is the default, kept for any system language not matched by the switch.
        Strings.LANGUAGE_TYPE = (int)LANGUAGE.ENGLISH;
        LANGUAGE_TYPE = "_ENG";
        switch (Application.systemLanguage)
        {
            case SystemLanguage.Korean:
                LANGUAGE_TYPE = string.Empty;
                Strings.LANGUAGE_TYPE = (int)LANGUAGE.KOREAN;
                break;
            case SystemLanguage.ChineseSimplified:
                LANGUAGE_TYPE = "_CHI";
                Strings.LANGUAGE_TYPE = (int)LANGUAGE.CHINA;
                break;
            case SystemLanguage.ChineseTraditional:
                LANGUAGE_TYPE = "_TW";
                Strings.LANGUAGE_TYPE = (int)LANGUAGE.TAIWAN;
                break;
            case SystemLanguage.Japanese:
                LANGUAGE_TYPE = "_JPN";
                Strings.LANGUAGE_TYPE = (int)LANGUAGE.JAPAN;
                break;
            case SystemLanguage.English:
                LANGUAGE_TYPE = "_ENG";
                Strings.LANGUAGE_TYPE = (int)LANGUAGE.ENGLISH;
                break;
        }

        // Runs after the language choice, because the second index of MAIN_BOTTOM_TAP_NAME is the
        // tab position and the first is the language.
        for (int ii = 0; ii < Label_tap_name.Length; ii++)
        {
            Label_tap_name[ii].text = Language.MAIN_BOTTOM_TAP_NAME[Strings.LANGUAGE_TYPE, ii];
        }
        Label_class_up.text = Language.CLASS_UP[Strings.LANGUAGE_TYPE];
        // Init, data load, timer and buff reload run in this order. BuffTime_reset must fill the
        // buff arrays before the first FixedUpdate reads them.
        BecomeInappManager.Instance.Init();
        GameDataLoad.Instance.DataLoad();
        StartCoroutine(TimerStart());

        BuffTime_reset();
    }
	/// <summary>
	/// Each subscription here is removed in OnDisable, so disabling and re-enabling does not stack
	/// duplicate handlers.
	/// </summary>
	void OnEnable()
	{
        BecomeSNS.TwitterPostFinished += TwitterShareSuccess;
        BecomeVideoAds.BecomeVideoAdsFinished += VideoAdViewCallBack;
        BecomeVideoAds.BecomeVideoAds_Fail    += VideoAdView_Fail;
        BecomeOfferwallAds.Event_OfferwallSuccess += OfferwallSuccess;
        BecomeInappManager.PurchaseSucceedEvent += InAppSuccess;
        TimeEventManager.Instance.OnHasEvent += TimeEventCallBack;
	}
	void  OnDisable (){
        BecomeSNS.TwitterPostFinished -= TwitterShareSuccess;
        BecomeVideoAds.BecomeVideoAdsFinished -= VideoAdViewCallBack;
        BecomeVideoAds.BecomeVideoAds_Fail -= VideoAdView_Fail;
        BecomeOfferwallAds.Event_OfferwallSuccess -= OfferwallSuccess;
        BecomeInappManager.PurchaseSucceedEvent -= InAppSuccess;
        TimeEventManager.Instance.OnHasEvent -= TimeEventCallBack;
    }

    void FixedUpdate()
    {
        // Recomputes the buff countdowns and icon layout on every fixed step.
        RegenTimeStart();

        if (DataLoadSuccess)
        {

            DataLoadSuccess = false;
            // The login popup opens only when the load was started with facebookLogin true.
            if (mFacebookLogin)
            {
                GameObject popup = Prefab_script.Instance.prefab_face_book_login;
                popupSetting(popup, true, true);
            }

        }

        GameObject sp_bg = ob_popup.transform.FindChild("sp_bg").gameObject;
		// An empty backdrop is switched off, so no dimmer stays on screen after the last popup has
		// closed.
		if (sp_bg.transform.childCount==0)
        {
        	if(sp_bg.activeSelf){
                sp_bg.SetActive(false);
            }
        }
		else if (sp_bg.transform.childCount == 1)
        {
        	GameObject obj = ob_popup.transform.GetChild(0).gameObject;
          	obj.SetActive(true);          
        }
   

    }
    #endregion

    #region ServerDataLoad
    /// <summary>
    /// Sends a Parse request only when a Facebook id is stored or facebookLogin is true. The result
    /// comes back through one of the three callbacks assigned in Start.
    /// </summary>
    public void ServerDataLoad(bool facebookLogin = false)
    {
        mFacebookLogin = facebookLogin;

        if (Prefs.GetString(Prefs.FACE_BOOK_ID, string.Empty).Length != 0 || facebookLogin)
        {
            ID_TYPE = "facebookId";
            ID_KEY = Prefs.GetString(Prefs.FACE_BOOK_ID, string.Empty);
            GameDataLoad.Instance.gameData.facebookId = ID_KEY;
            Strings.FACE_BOOK_ID = ID_KEY;
        

            Debug.Log("ID_KEY:" + ID_KEY);
            BecomeParseServer.Instance.LoadData(new GameData(), ID_TYPE, ID_KEY);

        }
    }

    /// <summary>
    /// The object is stored whatever its type, but only "GameData" raises the flag that FixedUpdate
    /// consumes.
    /// </summary>
    public void LoadDataCallBackSuccess(string type, ParseObject obj)
    {
        mParseObject = obj;

        switch (type)
        {
            case "GameData":
      			DataLoadSuccess = true;
                break;
        }

    }

    /// <summary>
    /// Call this only after a successful load; until then mParseObject is still null.
    /// </summary>
    public void FaceBookDataLoad()
    {
        GameDataLoad.Instance.ServerDataLoad(mParseObject);
    }

    public void FaceBookDataSave()
    {
        StartCoroutine(FaceBookDataSave_Delay());
    }
    /// <summary>
    /// Waits 0.1 s before the server save.
    /// </summary>
    IEnumerator FaceBookDataSave_Delay()
    {
        yield return new WaitForSeconds(0.1f);
        GameDataLoad.Instance.DataSeverSave();
    }

    public void LoadDataCallBackNotFound(string type, ParseObject obj)
    {
        Debug.Log("콜백 데이터 없음");

        // When the player logged in with Facebook and no server record exists, the local data is
        // saved to the server.
        if (mFacebookLogin)
        {
            GameDataLoad.Instance.DataSeverSave();
        }
    }
    public void LoadDataCallBackFail(string type, ParseObject obj)
    {
        Debug.Log("데이터 콜백 실패");


    }

	#endregion

    #region Time
    /// <summary>
    /// compIdx indexes rewardName directly, so it must be 0 (gold) or 1 (jewel). Event gold passes
    /// overGoldMax and bypasses the gold cap.
    /// </summary>
    public void TimeEventCallBack(DataServerEvent _data)
    {
        for (int ii = 0; ii < _data.compList.Length; ii++)
        {
            DataServerEvent.Reward reward = _data.compList[ii];

            string[] rewardName = { "gold" , "jewel" };
            UserDatadSave(rewardName[reward.compIdx], reward.compCnt, true);

            if (reward.compIdx == 0)
            {
                // Gold uses the abbreviated form from ChangeNumberToString, while jewels show the
                // raw count. Either value replaces the "#" placeholder in the event text.
                string strGold = ChangeNumberToString(reward.compCnt);


                string tostMent = Language.EVENT_MENT[Strings.LANGUAGE_TYPE,0];
                tostMent = tostMent.Replace("#", strGold);
                TostMessage(tostMent);
            }
            else if (reward.compIdx == 1)
            {
                string tostMent = Language.EVENT_MENT[Strings.LANGUAGE_TYPE,1];
                tostMent = tostMent.Replace("#", reward.compCnt.ToString());

                TostMessage(tostMent);
            }
        }

    }

    /// <summary>
    /// Converts the local clock to seconds as day-of-year days plus hh:mm:ss. For example, day 40
    /// at 10:30:15 gives 40*86400 + 37815 = 3,493,815. Every buff expiry stored in Prefs uses this
    /// scale.
    /// </summary>
    public int NowTime()
    {
        string nowTime = System.DateTime.Now.ToString("HH:mm:ss");
        string[] split = nowTime.Split(':');
        int hour = int.Parse(split[0]);
        int minute = int.Parse(split[1]);
        int second = int.Parse(split[2]);
        DateTime nowHour = DateTime.Now;

        int day = nowHour.DayOfYear;
        TimeSpan time = new TimeSpan(day, hour, minute, second);

        return (int)time.TotalSeconds;

    }

    /// <summary>
    /// The bonus is buffTime times 10 percent per BUFF_TIME_UP study level, truncated to int. For
    /// example, level 3 with 3600 gives 3600*30/100 = 1080 extra seconds.
    /// </summary>
    public int Buff_TimeUp(int buffTime)
    {
        string key = StringBuilderManager.Instance.onStringBuilder(Prefs.STUDY_ABILITY_LEVEL, ((int)STUDY_ABILITY.BUFF_TIME_UP).ToString());
        int level = Prefs.GetInt(key, 0);

        int up_Time = (int)((float)buffTime * ((float)level * 10) / 100f);
        return up_Time;
    }
    /// <summary>
    /// Both parts are clamped to zero or more by RegenTimeStart, so a result above 0 means the buff
    /// type is active from purchase, video or both.
    /// </summary>
    public int Buff_TimeSum(int type)
    {
        int time = mBuffTime_buy_Real[type] + mBuffTime_video_Real[type];
        return time;
	}

    /// <summary>
    /// Reloads every buff expiry from Prefs and repairs out-of-range values in both memory and
    /// Prefs. Call it after anything writes these Prefs keys, as VideoBuff does.
    /// </summary>
    public void BuffTime_reset()
    {
        //버프 아이템 시간 저장 
        for (int ii = 0; ii < (int)BUFF_ITEM_TYPE.MAX; ii++)
        {
            // Each key is a prefix plus the buff type index, so every type has its own bought,
            // video and cooldown entries.
            string buffBuyTimeKey = StringBuilderManager.Instance.onStringBuilder(Prefs.BUFF_ITEM_JEWEL_BUY_TIME, ii.ToString());
            string buffVideoTimeKey = StringBuilderManager.Instance.onStringBuilder(Prefs.BUFF_ITEM_VIDEO_TIME, ii.ToString());
            string buffVideoCoolKey = StringBuilderManager.Instance.onStringBuilder(Prefs.BUFF_ITEM_VIDEO_COOL_TIME, ii.ToString());

            mBuffTime_buy[ii] = Prefs.GetInt(buffBuyTimeKey, 0);
            mBuffTime_video[ii] = Prefs.GetInt(buffVideoTimeKey, 0);
            mVideoBuffCoolTime[ii] = Prefs.GetInt(buffVideoCoolKey, 0);

            //이상치 처리 시간을 11000초이상 증가 시킬수 없음.
            if (mBuffTime_buy[ii] > NowTime() + 11000)
            {
                // A bought-buff expiry more than 11000 s ahead is replaced with a fresh hour plus
                // the study bonus. For example, a stored now+20000 becomes
                // now+3600+Buff_TimeUp(3600).
                mBuffTime_buy[ii] = NowTime() + 3600 + Buff_TimeUp(3600);
                Prefs.SetInt(buffBuyTimeKey, mBuffTime_buy[ii]);
            }
            if (mBuffTime_video[ii] > NowTime() + 11000)
            {
                // Video buff times and video cooldowns in the same state are reset to 600 s plus
                // the study bonus.
                mBuffTime_video[ii] = NowTime() + 600 + Buff_TimeUp(600);
                Prefs.SetInt(buffVideoTimeKey, mBuffTime_video[ii]);
            }
            if(mVideoBuffCoolTime[ii] > NowTime() + 11000)
            {
                mVideoBuffCoolTime[ii] = NowTime() + 600 + Buff_TimeUp(600);
                Prefs.SetInt(buffVideoCoolKey, mVideoBuffCoolTime[ii]);
            }
            //이상치 처리, 값이 음수가 나올시의 값을 0으로 처리 .

            if (mBuffTime_buy[ii] < 0)
            {
                // Negative stored values are reset to 0, which counts as expired.
                Prefs.SetInt(buffBuyTimeKey, 0);
                mBuffTime_buy[ii] = 0;
            }
            if (mBuffTime_video[ii] < 0)
            {
                Prefs.SetInt(buffVideoTimeKey, 0);
                mBuffTime_video[ii] = 0;
            }
            if(mVideoBuffCoolTime[ii] < 0)
            {
                Prefs.SetInt(buffVideoCoolKey, 0);
                mVideoBuffCoolTime[ii] = 0;
            }
        }

    }

    public void RegenTimeStart()
    {
        int nowTime = NowTime();     
        // Cleared first, then relit inside the loop if any buff type has no time left.
        shop_N.SetActive(false);
        for (int ii = 0; ii < (int)BUFF_ITEM_TYPE.MAX; ii++)
        {
            // Remaining seconds are expiry minus now. A negative result means the buff has expired
            // and is clamped to 0 below.
            mBuffTime_buy_Real[ii] = mBuffTime_buy[ii] - nowTime;
            mBuffTime_video_Real[ii] = mBuffTime_video[ii] - nowTime;
            mVideoBuffCoolTime_Real[ii] = mVideoBuffCoolTime[ii] - nowTime;

            if(mBuffTime_buy_Real[ii] <= 0)
            {
                //시간이 음수가 나올시에 0으로 수정 
                mBuffTime_buy_Real[ii] = 0;
            }
            else
            {
                // Splits seconds into h:m:s. For example, 3725 gives 1, 2 and 5, formatted as
                // "01:02:05".
                int h = mBuffTime_buy_Real[ii] / 3600;
                int m = (mBuffTime_buy_Real[ii] % 3600) / 60;
                int s = (mBuffTime_buy_Real[ii] % 3600) % 60;

                StringBuilder showmeTime = new StringBuilder();
                showmeTime.AppendFormat("{0:D2}{1}{2:D2}{3}{4:D2}", h, ":", m, ":", s);
                strBuffTime_buy[ii] = showmeTime.ToString();
            }

            if(mVideoBuffCoolTime_Real[ii] <= 0)
            {
                mVideoBuffCoolTime_Real[ii] = 0;
            }
            else
            {
                int h = mVideoBuffCoolTime_Real[ii] / 3600;
                int m = (mVideoBuffCoolTime_Real[ii] % 3600) / 60;
                int s = (mVideoBuffCoolTime_Real[ii] % 3600) % 60;

                StringBuilder showmeTime = new StringBuilder();
                showmeTime.AppendFormat("{0:D2}{1}{2:D2}{3}{4:D2}", h, ":", m, ":", s);
                strVideoBuffCoolTime[ii] = showmeTime.ToString();


            }

            if(mBuffTime_video_Real[ii] <= 0)
            {
                mBuffTime_video_Real[ii] = 0;
            }


            // Grid_buff must have at least BUFF_ITEM_TYPE.MAX children, one per type index.
            GameObject grid_list = Grid_buff.transform.GetChild(ii).gameObject;
            if (Buff_TimeSum(ii) > 0)
            {
                grid_list.SetActive(true);
                // Icons are spaced 57 units apart. JEWEL sits at x=0 when the icon before it is
                // hidden and at 57 when it is shown.
                if (ii == (int)BUFF_ITEM_TYPE.JEWEL)
                {
                    GameObject sourceList = Grid_buff.transform.GetChild(ii - 1).gameObject;
                    if (!sourceList.activeSelf)
                    {
                        grid_list.transform.localPosition = new Vector3(0f, 0f, 0f);
                    }
                    else
                    {
                        grid_list.transform.localPosition = new Vector3(57, 0f, 0f);
                    }
                }

                else if (ii == (int)BUFF_ITEM_TYPE.XPCLICK)
                {
                    // XPCLICK moves to 0, 57 or 114 depending on how many of the two icons before
                    // it are shown.
                    GameObject sourceList1 = Grid_buff.transform.GetChild(ii - 2).gameObject;
                    GameObject sourceList2 = Grid_buff.transform.GetChild(ii - 1).gameObject;
                    if (!sourceList1.activeSelf && !sourceList2.activeSelf)
                    {
                        grid_list.transform.localPosition = new Vector3(0f, 0f, 0f);
                    }
                    else if (sourceList1.activeSelf && !sourceList2.activeSelf)
                    {
                        grid_list.transform.localPosition = new Vector3(57, 0f, 0f);
                    }
                    else if (!sourceList1.activeSelf && sourceList2.activeSelf)
                    {
                        grid_list.transform.localPosition = new Vector3(57, 0f, 0f);
                    }
                    else
                    {
                        grid_list.transform.localPosition = new Vector3(114, 0f, 0f);
                    }
                }

            }
            else
            {
                grid_list.SetActive(false);
            }

            //부초 샵 버튼 
            if (Buff_TimeSum(ii) <= 0)
            {
                // The shop badge is lit when at least one buff type is not running.
                shop_N.SetActive(true);
            }

        }

        // Refreshes the tooltip only while the tapped buff type has time left, so after expiry the
        // labels keep their last text.
        if (Buff_TimeSum(mBuff_IconIndex) > 0)
        {
            int h = (Buff_TimeSum(mBuff_IconIndex)) / 3600;
            int m = ((Buff_TimeSum(mBuff_IconIndex)) % 3600) / 60;
            int s = ((Buff_TimeSum(mBuff_IconIndex)) % 3600) % 60;

            StringBuilder showmeTime = new StringBuilder();
            showmeTime.AppendFormat("{0:D2}{1}{2:D2}{3}{4:D2}", h, ":", m, ":", s);


            Label_buff_name.text = Language.BUFF_EX[Strings.LANGUAGE_TYPE, mBuff_IconIndex];
            Label_buff_time.text = showmeTime.ToString();
        }
    }

    /// <summary>
    /// These getters index the arrays directly, so a type outside 0..MAX-1 throws
    /// IndexOutOfRangeException.
    /// </summary>
    public int getBuffTimeBuy_Real(int type)
    {
        return mBuffTime_buy_Real[type];
    }
    public int getBuffTime_video_Real(int type)
    {
        return mBuffTime_video_Real[type];
    }
    public int getVideoBuffCoolTime_Real(int type)
    {
        return mVideoBuffCoolTime_Real[type];
    }

    public string getStrBuffTime_buy(int type)
    {
        return strBuffTime_buy[type];
    }
    public string getStrVideoBuffCoolTime(int type)
    {
        return strVideoBuffCoolTime[type];
    }
    #endregion

    #region onClick
    public void onClick_tutorial_button(GameObject _button)
    {
        Main_script.Instance.SoundPlay((int)Sound_index.POP_1, "se_1");
        // The click sound plays for any button, but only "btn_tutorial_next" advances the
        // tutorial.
        if (_button.name == "btn_tutorial_next")
        {
            NextTutorial();
        }
       
    }

    /// <summary>
    /// Dispatches on the clicked GameObject's name, so renaming a button in the scene changes what
    /// it does. Both the gold and jewel buttons open the JEWEL shop page.
    /// </summary>
    public void onClick_fiarstBar_button(GameObject _button)
    {
        if (mClick_lock)
        {
            return;
        }
        Main_script.Instance.SoundPlay((int)Sound_index.POP_1, "se_1");
        if (_button.name == "btn_back")
        {

            EndScene();
        }
        else if (_button.name == "btn_set")
        {
            GameObject popup = Prefab_script.Instance.prefab_setting_popup;
            popupSetting(popup);
        }
        else if (_button.name == "btn_package")
        {
            ShopPopup((int)SHOP_PAGE.PREMIUM);
        }
        else if (_button.name == "btn_achievement")
        {

            GameObject popup = Prefab_script.Instance.prefab_achievement_popup;
            popupSetting(popup).GetComponent<Achievement_popup>().PopupSetting("Achievement_day", false);
        }
        else if (_button.name == "btn_honor")
        {

        }
        else if (_button.name == "btn_gold")
        {
            ShopPopup((int)SHOP_PAGE.JEWEL);
        }
        else if (_button.name == "btn_jewel")
        {
            ShopPopup((int)SHOP_PAGE.JEWEL);
        }
        else if (_button.name == "btn_video_buff")
        {
            VideoAdView("gold");
        }
        else if (_button.name == "btn_free_jewel")
        {
            // Opens offerwall type 0, which also sets mOfferwall so the next resume skips offline
            // gold.
            FreeCharge(0);
            btn_free_jewel.SetActive(false);
        }

        else if (_button.name == "ob_preferment")
        {
            string sceneName = BCSceneManager.Instance.SceneName();
            // The class-up popup opens only when every requirement is met and the player is in
            // InGameScene. Otherwise the requirement box appears if it is hidden and closes itself
            // after 3 s.
            if (ClasseUpGauge() && sceneName.Contains("InGameScene"))
            {
                InGame_script.Instance.classeUpPopup();
            }
            else
            {
                float popupScale = sp_classeUp_ment_box.transform.localScale.x;
                if (popupScale == 0)
                {
                    TweenScript.Instance.setTweenScaleUp(sp_classeUp_ment_box, 0.0f, 0.5f);
                    StartCoroutine(classeUp_MentBox_Off());
                }

            }
        }


    }

    IEnumerator classeUp_MentBox_Off()
    {

        // The requirement box stays up for 3 s, then scales down over 0.5 s.
        yield return new WaitForSeconds(3f);
        TweenScript.Instance.setTweenScaleDown(sp_classeUp_ment_box, 0.0f, 0.5f);
    }

	public void onClick_bottom_tap_button(GameObject _button)
    {
        if (mClick_lock)
        {
            return;
        }
        if (fade_in_out)
        {
            return;
        }
        Main_script.Instance.SoundPlay((int)Sound_index.POP_1, "se_1");

        // Any tab change stops the class-up particle. ClasseUpGauge restarts it when it runs in
        // InGameScene.
        if(mParticleClasseUpGauge.gameObject.activeSelf)
        {
            mParticleClasseUpGauge.Stop();
            mParticleClasseUpGauge.gameObject.SetActive(false);
        }

        // The tab index is the last character of the button name; for example, "btn_tap2" gives 2.
        // Index 4 opens the ability shop page, and 0 to 3 replace the scene.
        int index = int.Parse(_button.name.Substring(_button.name.Length - 1, 1));
        if (index == 4)
        {
            ShopPopup((int)SHOP_PAGE.ABILITY);
        }
        else
        {

            bottomTapBtnImg(index);
            string[] scene = { "InGameScene", "PropertyScene", "StudyScene", "EquipmentScene", string.Empty };

            // No scene change happens when the target scene is already in the scene manager. The
            // "tutorial" intent is set to false before the replace.
            if (!BCSceneManager.Instance.IsContainsScene(scene[index]))
            {
                Intent.Instance.inputBool("tutorial", false);
                BCSceneManager.Instance.Action(BCSceneManager.ACTION.ACTION_REPLACE, scene[index], null);
            }
        }
    }
    /// <summary>
    /// Highlights the child whose position equals index and resets the sprite of every other tab
    /// button.
    /// </summary>
    public void bottomTapBtnImg(int index)
    {
        for (int ii = 0; ii < grid_tap_btn.transform.childCount; ii++)
        {
            GameObject button = grid_tap_btn.transform.GetChild(ii).gameObject;
            if (ii == index)
            {
                button.GetComponent<UIButton>().normalSprite = "p02_btn_c_sel";
            }
            else
            {
                button.GetComponent<UIButton>().normalSprite = "p02_btn_c";
            }
        }
    }
    #endregion


    #region BuffIconClick
    public void onClick_Buff_icon_button(GameObject _button)
    {
        if (mClick_lock)
        {
            return;
        }
        // The icon's last digit minus one gives the buff type; for example, "icon1" gives 0.
        mBuff_IconIndex = int.Parse(_button.name.Substring(_button.name.Length - 1, 1)) - 1;
        sp_buff_time_box.SetActive(true);

        float mBufftimeBox_Scale = sp_buff_time_box.transform.localScale.x;
        // Taps during a scale tween (scale between 0 and 1) are ignored, so the tween cannot be
        // restarted halfway. The box closes 5 s after it opens.
        if (mBufftimeBox_Scale != 0 &&  mBufftimeBox_Scale != 1){return;}
        if(sp_buff_time_box.transform.localScale.x == 0)
        {
            TweenScript.Instance.setTweenScaleUp(sp_buff_time_box, 0.0f, 0.5f);
            StartCoroutine(BuffTimeBox_Off());
        }
    }
    IEnumerator BuffTimeBox_Off()
    {
    
        yield return new WaitForSeconds(5f);
        TweenScript.Instance.setTweenScaleDown(sp_buff_time_box, 0.0f, 0.5f);
    }
    #endregion

    #region SoundPlay
    public void GameBGM()
    {
        int level = Prefs.GetInt(Prefs.CLASSE_LEVEL, 0);
        // The music alternates with class level parity: even levels (0, 2, ...) play BG_InGame and
        // odd levels play BG_Main.
        if (level % 2 == 0)
        {
            Main_script.Instance.SoundPlay((int)Sound_index.BGM, "BG_InGame");
        }
        else
        {
            Main_script.Instance.SoundPlay((int)Sound_index.BGM, "BG_Main");
        }
    }
    public void SoundPlay(int type, string SoundName)
    {
        if (type == (int)Sound_index.BGM)
        {
            // Music is restarted only when the requested track is not already playing, so calling
            // this again does not reset the track.
            if (!AudioController.IsPlaying(SoundName))
            {
                AudioController.StopMusic();
                AudioController.PlayMusic(SoundName, 1, 0, 0);
                // After each play the category volume is set again from Prefs, with full volume
                // (1) when nothing is stored.
                float volum = Prefs.GetFloat(Prefs.BGM_VOLUM, 1f);
                SoundVolume("BGM", volum);
            }
        }
        else
        {
            AudioController.Play(SoundName);
            float volum = Prefs.GetFloat(Prefs.EFFECT_VOLUM, 1f);
            SoundVolume("EFFECT", volum);
        }
    }
    public void SoundVolume(string name, float volume)
    {
        AudioController.SetCategoryVolume(name, volume);
    }
    #endregion

    #region SceneChange
    void SceneChangeStart(string sceneName)
    {
        // The 0.7 s delay matches the overlay fade, which runs from alpha 0 to 1 over 0.6 s before
        // the scene swaps.
        BCSceneManager.Instance.sceneChageStartDelay = 0.7f;
        fade_in_out = true;
        mPromotionAni = false;
        btn_video_buff.SetActive(false);
        ob_Intro.SetActive(false);
        sp_black.SetActive(true);
        TweenScript.Instance.setTweenAlpha(sp_black, 0.0f, 0.6f, 0f, 1f);

        // Game data is saved to the server on each scene change once the in-game flow has started.
        if (mInGameStart)
        {
            GameDataLoad.Instance.DataSeverSave();
        }
    }
    void SceneChangeEnd(string sceneName)
    {
        mSceneName = sceneName;
        mFever = false;
        sp_lock.SetActive(false);
        btn_video_buff.SetActive(false);
        TweenScript.Instance.setTweenAlpha(sp_black, 0.0f, 0.7f, 1f, 0f);

        // FadeOut clears fade_in_out and mClick_lock 0.7 s later, once the overlay has faded out.
        StartCoroutine(FadeOut());

        BCSceneManager.Instance.LogStack();
    }

    IEnumerator FadeOut()
    {

        yield return new WaitForSeconds(0.7f);
        fade_in_out = false;
        mClick_lock = false;
    }
    #endregion

    #region Popup

    /// <summary>
    /// 상점 팝업 페이지별 셋팅 
    /// </summary>
    /// <param name="page">Page.</param>
    public void ShopPopup(int page)
    {
        // Nothing opens while the intro scene is active.
        if(mSceneName != "IntroScene")
        {
            GameObject popup = Prefab_script.Instance.Prefab_shop_popup;
            popupSetting(popup).GetComponent<Shop_popup>().pageSetting(page);
        }
        
    }

    /// <summary>
    /// Creates a popup from a prefab and returns the instance so callers can get its components.
    /// Prefab names decide where it goes, so renaming a prefab asset changes its parent, position
    /// and animation.
    /// </summary>
    public GameObject popupSetting(GameObject _popup, bool popupAni = true, bool BCLayerOFF = false)
    {
        GameObject popup = Instantiate(_popup) as GameObject;
        GameObject sp_bg = ob_popup.transform.FindChild("sp_bg").gameObject;
        if (_popup.name == "Prefab_buff_buy_popup" ||
            _popup.name == "prefab_helper_buy_popup" ||
            _popup.name == "prefab_face_book_login")
        {
            // These three prefabs go under ob_shop without the dimmed backdrop. popupClose(true)
            // later destroys the last child of ob_shop.
            popup.transform.parent = ob_shop.transform;
            popup.transform.localScale = new Vector3(1f, 1f, 1f);
        } else
        {
            sp_bg.SetActive(true);
            popup.transform.parent = sp_bg.transform;
            popup.transform.localScale = new Vector3(1f, 1f, 1f);
        }

        if (_popup.name == "Prefab_shop_popup" || _popup.name == "prefab_setting_popup" || _popup.name == "prefab_achievement_popup")
        {
            // Full-size popups rest at y=560 and smaller ones at y=160. With the animation on,
            // they slide in from 30 or 40 units below.
            popup.transform.localPosition = new Vector3(0f, 560f, 0f);
        }
        else
        {
            popup.transform.localPosition = new Vector3(0f, 160f, 0f);
        }

        // Unless BCLayerOFF is set, the popup is registered as a wait layer of the current scene.
        // With no current scene the backdrop is hidden again.
        if (!BCLayerOFF)
        {
            if (BCSceneManager.Instance.CurrentScene() != null)
            {
                BCSceneManager.Instance.CurrentScene().scene.GetComponent<BCScene>().AddWaitLayer(popup.GetComponent<BCLayer>());
            }
            else
            {
                sp_bg.SetActive(false);
            }
        }



        if (popupAni)
        {
            // Alpha is first set to 0 at once so the popup does not show at full opacity before
            // the fade starts.
            TweenScript.Instance.setTweenAlpha(popup, 0f, 0f, 0f, 0f);
            TweenScript.Instance.setTweenAlpha(popup, 0f, 0.5f, 0f, 1f);

            if (_popup.name == "Prefab_shop_popup" || _popup.name == "prefab_setting_popup" || _popup.name == "prefab_achievement_popup")
            {
                TweenScript.Instance.setTweenPosition(popup, 0f, 0.5f, new Vector3(0f, 530f, 0f), new Vector3(0f, 560f, 0f));
            }
            else
            {
                TweenScript.Instance.setTweenPosition(popup, 0f, 0.5f, new Vector3(0f, 120f, 0f), new Vector3(0f, 160f, 0f));
            }

        }


        if (mSceneName.Equals("InGameScene"))
        {
            InGame_script.Instance.LevelUpTextReset();
        }
        return popup;
    }

    /// <summary>
    /// With shopPopup true, destroys the newest popup under ob_shop. Otherwise it hides the
    /// backdrop when fewer than two popups remain under it.
    /// </summary>
    public void popupClose(bool shopPopup = false)
    {
        if (shopPopup)
        {
            GameObject popup = ob_shop.transform.GetChild(ob_shop.transform.childCount - 1).gameObject;
            Destroy(popup);
        }
        else
        {
            GameObject sp_bg = ob_popup.transform.FindChild("sp_bg").gameObject;
            GameObject popup = sp_bg.transform.GetChild(sp_bg.transform.childCount - 1).gameObject;
            if (sp_bg.transform.childCount < 2)
            {
                sp_bg.SetActive(false);
            }
        }
        if (mSceneName.Equals("InGameScene"))
        {
            InGame_script.Instance.LevelUpTextReset();
        }
    }

    public void firstBar_On_Off(bool on_off)
    {
        GameObject firstBar = ob_InGame.transform.FindChild("ob_first_bar").gameObject;
        GameObject sp_bg = firstBar.transform.FindChild("sp_bg").gameObject;
        GameObject sp_border = ob_InGame.transform.FindChild("ob_border").gameObject;
        sp_bg.SetActive(on_off);
        sp_border.SetActive(on_off);
    }
    #endregion

    #region MoneyModify

    /// <summary>
    /// Shortens numbers over three digits to three significant digits plus a letter for each group
    /// of three digits. For example, 1234 gives "1.23A", 123456 gives "123.45A" and 1234567 gives
    /// "1.23B". Values of three digits or fewer come back unchanged.
    /// </summary>
    public string ChangeNumberToString(long value)
    {
        string numberText = value.ToString(); //점수 
        int comma = 3;
        if (numberText.Length > comma)
        {
            // When the digit count is an exact multiple of three, one group fewer is cut, which
            // leaves three digits before the point.
            bool mod = ((numberText.Length) % comma == 0) ? true : false;
            int divid = (numberText.Length) / comma;
            if (mod)
            {
                divid--;
            }
            int modInt = (divid * comma) - 2;
            numberText = numberText.Remove(numberText.Length - modInt, modInt);
            numberText = numberText.Insert(numberText.Length - 2, ".");

            int first = 65;
            int end = 90;
            int plus_Str = 0;
            // Characters 65 and 90 are 'A' and 'Z'. A long has at most 19 digits, so divid is at
            // most 6, the letter stops at 'F' and the wrap loop does not run.
            int char_start = first + (divid - 1);

            while (char_start >= end + 1)
            {
                plus_Str++;
                char_start -= (end + 1) - first;
            }

            StringBuilder shortNumber = new StringBuilder();
            shortNumber.Append(numberText);
            shortNumber.Append((char)(char_start));

            for (int ii = 0; ii < plus_Str; ii++)
            {
                shortNumber.Append((char)(char_start));
            }



            return shortNumber.ToString();

        }

        return value.ToString();


    }

    /// <summary>
    /// Returns whether _Gold is affordable from jewels (_jewelBuy) or gold. The balance is charged
    /// only when _buy is true. For example, gold 500 and price 300 with _buy set saves 200,
    /// refreshes the labels and badges, and saves to the server.
    /// </summary>
    public bool BuyCallBack(long _Gold, bool _jewelBuy, bool _buy = false)
    {
        long gold_Scores = 0;
        if (_jewelBuy)
        {
            gold_Scores = GameDataLoad.Instance.gameData.jewel;
        }
        else
        {
            gold_Scores = GameDataLoad.Instance.gameData.gold;
        }

        if (_Gold <= gold_Scores)
        {
            if (_buy)
            {
                if (_jewelBuy)
                {
                    Main_script.Instance.SoundPlay((int)Sound_index.POP_1, "se_3");
                    GameDataLoad.Instance.Jewel_Save(gold_Scores - _Gold);
                }
                else
                {
                    Main_script.Instance.SoundPlay((int)Sound_index.POP_1, "se_2");
                    GameDataLoad.Instance.Gold_Save(gold_Scores - _Gold);
                }
                TextReset();
                PropertyBuyCheck();

                GameDataLoad.Instance.DataSeverSave();
            }

            return true;
        }
        else
        {
            return false;
        }

    }
    /// <summary>
    /// Adds _data to the named currency. "user_level" instead stores _data+1 as the level. Any
    /// other type only refreshes the labels.
    /// </summary>
    public void UserDatadSave(string _type, long _data, bool overGoldMax = false)
    {
        if (_type == "user_level")
        {
            GameDataLoad.Instance.UserLevel_Save((int)_data + 1);
        }
        else if (_type == "bluff")
        {
            long bluff = GameDataLoad.Instance.gameData.bluff + _data; //블러프 점수 
            GameDataLoad.Instance.Bluff_Save(bluff);
        }
        else if (_type == "jewel")
        {
            long jewel = GameDataLoad.Instance.gameData.jewel + _data;
            GameDataLoad.Instance.Jewel_Save(jewel);
        }
        else if (_type == "gold")
        {
            // The cap check uses the balance before the credit, so one credit can pass mGoldMax.
            // For example, with a cap of 1000 and gold 990, a credit of 50 leaves 1040.
            long gold_Scores = GameDataLoad.Instance.gameData.gold + _data;


            // Gold is credited only while below mGoldMax, in fever, or when overGoldMax is set. Even
            // then, mFeverGold_Off or mPromotionAni blocks it.
            if (GameDataLoad.Instance.mGoldMax > GameDataLoad.Instance.gameData.gold || mFever || overGoldMax)
            {
                if (!mFeverGold_Off && !mPromotionAni)
                {

                    // Totals at or above 9e18, close to long.MaxValue, are not saved. The accrual
                    // and achievement steps below still count the credit.
                    if (gold_Scores < 9000000000000000000)
                    {
                        GameDataLoad.Instance.Gold_Save(gold_Scores);
                    }

                    // Level-up accrual, daily gold and achievements count only after the tutorial.
                    if (!GameDataLoad.Instance.gameData.tutorial)
                    {
                        mDay_Gold_Accrue += _data;
                        GameDataLoad.Instance.gameData.levelUp_accrueGold += _data;
                        UserLevelUpCheck();

                        //업적 
                        Achievement_script.Instance.AccrueyAchievementSave(1, _data);
                        Achievement_script.Instance.DayAchievementSave("gold_accrue");

                        // 누적 골드 업적. 
                        Achievement_script.Instance.DayAchievementCheck("gold_accrue");
                        //일일 업적 처리 
                        Achievement_script.Instance.DayAchievementCheck("day_all_clear");
                    }

                    if (mSceneName.Contains("InGameScene"))
                    {
                        InGame_script.Instance.ReinforceListIcon_Check();
                    }
                    if (mSceneName.Contains("PropertyScene"))
                    {
                        Property_script.Instance.PropertyListIcon_Check();
                    }
                    PropertyBuyCheck();
                }
            }
            
        }

        // Runs for every type, so the labels update even when a gold credit was blocked.
        TextReset();
    }

    public void TextReset()
    {
        Label_bluff.text = GameDataLoad.Instance.gameData.bluff.ToString();
        Label_jewel.text = GameDataLoad.Instance.gameData.jewel.ToString();

        long gold = GameDataLoad.Instance.gameData.gold;
        // Gold is shown abbreviated, while jewels and bluff are shown as raw numbers.
        Label_gold.text = Instance.ChangeNumberToString(gold);

        long gold_Persent = 0;

        if (gold != 0)
        {
            // The percentage of the cap is truncated and capped at 100. The clip offset x is -112
            // + 1.2*percent, so 50 percent gives -52 and 100 percent gives 8.
            float gold_Gauge = ((float)gold / (float)GameDataLoad.Instance.mGoldMax) * 100.0f;

            gold_Persent = (long)gold_Gauge;
            if (gold_Persent > 100){gold_Persent = 100;}
            sp_gold_gauge.GetComponent<UIPanel>().clipOffset = new Vector2((-112 + (1.2f * gold_Persent)), -20.3f);
        }
        else
        {
            sp_gold_gauge.GetComponent<UIPanel>().clipOffset = new Vector2((-112), -20.3f);
        }


        if (gold_Persent >= 80)
        {
            if (!sp_persent_box.activeSelf)
            {
                TweenScript.Instance.setTweenScaleUp(sp_persent_box, 0.0f, 1f);
            }
            sp_persent_box.SetActive(true);
            if (gold_Persent >= 100)
            {
                Label_persent.text = "Full";

                if (persentAni)
                {
                    //팝업 살짝 부풀었다 서서히 돌아오는 UI 연출. 
                    persentAni = false;
                    TweenScript.Instance.setTweenScalePingPong(sp_persent_box, 0.0f, 1f);
                }

            }
            else
            {
                Label_persent.text = StringBuilderManager.Instance.onStringBuilder(gold_Persent.ToString(), "%");
            }
        }
        else
        {
            if(sp_persent_box.activeSelf)
            {
                // The TweenScale component left on the box is destroyed as it hides, so a later
                // scale-up starts from a new tween.
                Destroy(sp_persent_box.GetComponent<TweenScale>());
            }
            persentAni = true;
            sp_persent_box.SetActive(false);
        }
    }


    #endregion

    public IEnumerator TimerStart()
    {
        int packagePopup = 0;
        int videoIcon = 0;
        int freejewelIcon = 0;


        while (true)
        {
            yield return new WaitForSeconds(1f);
            // The counters advance only while the tutorial is off, so time spent in the tutorial
            // does not count.
            if (!GameDataLoad.Instance.gameData.tutorial)
            {
                
        
                // First fires on the 361st tick. The counter then goes back to 0 and is raised to
                // 1 on the same tick, so later fires come 360 s apart. Each fire also saves to the
                // server.
                if (videoIcon == 360)
                {
                    videoIcon = 0;
                    VideoBuff_btn_Icon();
                    GameDataLoad.Instance.DataSeverSave();
                }

                // freejewelIcon is never reset, so the free-jewel icon appears only at 300 s and
                // 900 s of play.
                if (freejewelIcon == 300 || freejewelIcon == 900)
                {
                    FreeJewelIcon();
                }
                

                // The premium shop page opens once, after 1200 counted seconds.
                if (packagePopup == 1200)
                {
                    ShopPopup((int)SHOP_PAGE.PREMIUM);
                }
                // Writes the current server-based time every second. While paused this stops, so
                // RestGold measures from the moment the player left.
                if (mTimeSave && mRestGold)
                {
                    string nowTime = TimeManager.Instance.Now.ToString();

                    Prefs.SetString(Prefs.RAST_TIME, nowTime);
                }
    
                videoIcon++;
                freejewelIcon++;
                packagePopup++;
            }
        }
    }



    public long SecodGoldReplash()
    {
        mSecondGold = SecondGoldText();
        return mSecondGold;
    }
    public long SecondGoldText(UILabel _Label_gold = null)
    {
        //초당 획득 골드 
        long secondGold = 0;

        // Sums the per-second ability value of every PROPERTY index. The optional label gets
        // "+amount/name" in abbreviated form.
        for (int ii = 0; ii < (int)PROPERTY.MAX; ii++)
        {

            secondGold += xmlData_script.Instance.propertyAbility_Data(ii);
        }


        if (_Label_gold != null)
        {
            string secondName = Language.SECOND_NAME[Strings.LANGUAGE_TYPE];
            string goldStr = Instance.ChangeNumberToString(secondGold);

            string secondGoldStr = StringBuilderManager.Instance.onStringBuilder("+", goldStr, "/", secondName);
            _Label_gold.text = secondGoldStr;
        }
        return secondGold;
    }

    //점수 획득 블러프 
    public long Bluff_Scroe()
    {
        // Sums the ability data from COLLECGOLD_UP through TRIBE_ACHIEVEMENT, both ends included.
        long bluff = 0;

        for (int ii = (int)HONOR.COLLECGOLD_UP; ii <= (int)HONOR.TRIBE_ACHIEVEMENT; ii++)
        {
            bluff += xmlData_script.Instance.propertyAbility_Data(ii);
        }
   
        return bluff;

    }

    public bool ClasseUpGauge()
    {
        // index-1 equals class_Level, so the keys count purchases at the current class level.
        int index = GameDataLoad.Instance.gameData.class_Level + 1;
        int classeComp = 0;
        for (int ii = 0; ii < (int)HONOR.MAX; ii++)
        {
            string mKey = StringBuilderManager.Instance.onStringBuilder(Prefs.PROPERTY_BUY_COMP, (index - 1).ToString(), ii.ToString());
            bool mCheck = GameDataLoad.Instance.gameData.property_buy_comp[mKey];
            if (mCheck)
            {
                classeComp++;
            }
        }

        // The gauge is the fraction of HONOR entries bought at this level; half of them gives 0.5.
        // "#" in the text is replaced by the next class number and "@" by the count bought.
        float mClasseUpGauge = (float)classeComp / (int)HONOR.MAX;
        ob_classeUp_gauge_bar.GetComponent<UISlider>().value = mClasseUpGauge;

        string ment = Language.CLASS_UP_TERMS_MENT[Strings.LANGUAGE_TYPE].Replace("#", index.ToString());
        string ment2 = ment.Replace("@", classeComp.ToString());
        GameObject ment_Label = sp_classeUp_ment_box.transform.FindChild("Label").gameObject;
        ment_Label.GetComponent<UILabel>().text = ment2;

        string sceneName = BCSceneManager.Instance.SceneName();
        if (classeComp == (int)HONOR.MAX)
        {
            // Returns false at the last class level even when everything is bought, so no further
            // class-up is offered.
            if (index - 1 >=  Strings.CLASSE_LEVEL_MAX-1)
            {
                return false;
            }
            // With every entry bought, the particle plays only in InGameScene and is stopped
            // elsewhere.
            if (sceneName.Contains("InGameScene"))
            {
                mParticleClasseUpGauge.gameObject.SetActive(true);
                mParticleClasseUpGauge.Play();
            }
            else
            {
                mParticleClasseUpGauge.Stop();
                mParticleClasseUpGauge.gameObject.SetActive(false);
            }
            return true;
        }
        mParticleClasseUpGauge.Stop();
        mParticleClasseUpGauge.gameObject.SetActive(false);
        return false;

    }

    public void TostMessage(string messege = null)
    {
        // A second message sent while a toast is showing is dropped. A null message uses the
        // default toast text.
        if (sp_tost_box.activeSelf){ return; }
        GameObject tost_Message = sp_tost_box.transform.FindChild("Label").gameObject;
        if (messege != null)
        {
            tost_Message.GetComponent<UILabel>().text = messege;
        }
        else
        {
            tost_Message.GetComponent<UILabel>().text = Language.TOST_MENT[Strings.LANGUAGE_TYPE];
        }
        // Position and alpha are reset before the fade-in, so a new toast starts from a known
        // state.
        sp_tost_box.transform.localPosition = new Vector3(0, 0, 0);
        TweenScript.Instance.setTweenAlpha(sp_tost_box, 0f, 0f, 0f, 0f);
        sp_tost_box.SetActive(true);
        TweenScript.Instance.setTweenAlpha(sp_tost_box, 0f, 0.6f, 0f, 1f);
            
        
        StartCoroutine(TostMessageClose());
    }

    IEnumerator TostMessageClose()
    {
      
        // Shown for 3.5 s, then faded out over 0.6 s. After 0.7 s the TweenAlpha component is
        // removed and the box is hidden.
        yield return new WaitForSeconds(3.5f);
        TweenScript.Instance.setTweenAlpha(sp_tost_box, 0f, 0.6f, 1f, 0f);

        yield return new WaitForSeconds(0.7f);
        Destroy(sp_tost_box.GetComponent<TweenAlpha>());
        sp_tost_box.SetActive(false);
    }


    //강화
	#region Reinforce
	

    public void NextUserLevelUpGold()
    {
        // Refreshes the cached level, its label and the gold target, then checks again in case the
        // carried-over gold already reaches the new target.
        mUserLevel = GameDataLoad.Instance.gameData.user_Level;
        Label_user_Level.text = "Lv." + (mUserLevel + 1);

        mLevelUpGold = xmlData_script.Instance.UserLevelUpGold_Data("levelUpGold");

        UserLevelUpCheck();
    }

    public void UserLevelUpCheck()
    {
        if (!mUserLevelCheckStart)
        {
            return;
        }

        // Levels grow only while the stored level is below 499. From 499 on, the bar shows full.
        if(mUserLevel < 499)
        {
            long gold = GameDataLoad.Instance.gameData.levelUp_accrueGold;
            // For example, 250 accrued against a target of 1000 sets the slider to 0.25.
            float userLevelGauge = ((float)gold / (float)mLevelUpGold) * 100.0f;

            ob_userLevel_gauge_bar.GetComponent<UISlider>().sliderValue = userLevelGauge / 100.0f;
            if (gold >= mLevelUpGold)
            {
                Main_script.Instance.SoundPlay((int)Sound_index.POP_1, "se_13");
                // Levelling up adds the xml studyPoint reward to the stored points and refreshes
                // the study badge.
                GameDataLoad.Instance.UserLevel_Save(mUserLevel + 1);

                int mpoint = GameDataLoad.Instance.gameData.study_point;
                int study_point = (int)xmlData_script.Instance.UserLevelUpGold_Data("studyPoint");
                int mSum_point = mpoint + study_point;
                GameDataLoad.Instance.StudyPoint_Save(mSum_point);
                StudyPointReplash();
                StudyUpPointCheck();

                // The surplus carries over: a target of 1000 with 1300 accrued keeps 300. Because
                // NextUserLevelUpGold calls this method again, a large surplus can level up
                // several times in one call.
                GameDataLoad.Instance.LevelUp_AccrueGold_Save(gold - mLevelUpGold);
                NextUserLevelUpGold();

        
                string sceneName = BCSceneManager.Instance.SceneName();
                if (sceneName.Contains("InGameScene"))
                {
                    InGame_script.Instance.UserLevelUpAnimation();
                }

            }
        }
        else
        {
          
            ob_userLevel_gauge_bar.GetComponent<UISlider>().sliderValue = 1f;
        }
      
    }

    //일반 거기에 업그레이드 된것 골드 얻는값 계산 
    public long oneGold()
    {
        // Base gold per tap, read from the xml data for the ONEGOLD reinforce level.
        string reinforce_OneGold_Key = StringBuilderManager.Instance.onStringBuilder(Prefs.REINFORCE_LEVEL, ((int)INGAME_COST.ONEGOLD).ToString());
        int reinforceLevel = GameDataLoad.Instance.gameData.reinforce_list[reinforce_OneGold_Key];
        long one_Gold = xmlData_script.Instance.workOneGold_Data(reinforceLevel);
        return one_Gold;
    }


    public long oneGold_Plus()
    {

        long one_Gold = oneGold();
        //플러스 
        for (int ii = 0; ii < (int)HELPER.HELPER_MAX; ii++)
        {
            // Each bought helper adds one_Gold/10 times its factor. one_Gold grows during the
            // loop, so the bonuses compound. For example, base 100 with helpers 0 and 1 gives
            // 100+50 = 150, then 150+15*7 = 255.
            string helperBuyKey = StringBuilderManager.Instance.onStringBuilder(Prefs.HELPER_BUY, ii.ToString());
            bool helperBuy = GameDataLoad.Instance.gameData.helper_buy[helperBuyKey];

            if (helperBuy)
            {
                long helperPlus = one_Gold / 10;
                // One factor per helper index 0 to 4, with integer division. A base under 10 makes
                // helperPlus 0.
                long[] plus = { 5, 7, 10, 13, 20 };
                long finalPlus = helperPlus * plus[ii];
                one_Gold += finalPlus;
            }

        }


        string equipmentBuyKey = StringBuilderManager.Instance.onStringBuilder(Prefs.EQUIPMENT_BUY, ((int)Equipment.ANKLET).ToString());
        bool equipmentBuy = GameDataLoad.Instance.gameData.equipment_buy[equipmentBuyKey];

        if (equipmentBuy)
        {
            // The anklet adds half again, with integer division; 255 becomes 382.
            one_Gold += one_Gold / 2;
        }

        return one_Gold;
    }


    #endregion


    #region StudyPan

    public void StudyUpPointCheck()
    {
        for (int ii = 0; ii < (int)STUDY_ABILITY.MAX; ii++)
        {
            string mKey = StringBuilderManager.Instance.onStringBuilder(Prefs.STUDY_ABILITY_LEVEL, ii.ToString());
            int mLevel = GameDataLoad.Instance.gameData.study_ability_level[mKey];
            // The cost is taken at the ability's current level. The first ability whose cost fits
            // lights the badge and stops the loop.
            int point = Strings.STUDY_UPGRADE_POINT[ii, mLevel];
            if (point <= mStudyPoint)
            {
                study_N.SetActive(true);
                break;
            }
            else
            {
                study_N.SetActive(false);
            }
        }
        // With no points, the badge is forced off even when an upgrade costs 0.
        if (mStudyPoint == 0)
        {
            study_N.SetActive(false);
        }
    }
    public void StudyPointReplash()
    {
        int point_Max_Check = 0;
        for (int ii = 0; ii < (int)STUDY_ABILITY.MAX; ii++)
        {
            string mKey = StringBuilderManager.Instance.onStringBuilder(Prefs.STUDY_ABILITY_LEVEL, ii.ToString());
            int mLevel = GameDataLoad.Instance.gameData.study_ability_level[mKey];

            // An ability counts as maxed once its level reaches CLASSE_LEVEL_MAX. Only when every
            // ability is maxed are the points treated as 0.
            if (mLevel >= Strings.CLASSE_LEVEL_MAX)
            {
                point_Max_Check++;
            }
        }
        if (point_Max_Check == (int)STUDY_ABILITY.MAX)
        {
            mStudyPoint = 0;
        }
        else
        {
            mStudyPoint = GameDataLoad.Instance.gameData.study_point;
        }
    }
    #endregion


    public void PropertyBuyCheck()
    {
        /*
         * 프로퍼티 버튼 체크
         */

        bool mPropertyBuyNewCheck = false;

        string discountKey = StringBuilderManager.Instance.onStringBuilder(Prefs.STUDY_ABILITY_LEVEL, ((int)STUDY_ABILITY.DECREASE_PROPERTY_PRICE).ToString());
        int discountLevel = GameDataLoad.Instance.gameData.study_ability_level[discountKey];
        for (int ii = 0; ii < (int)HONOR.MAX; ii++)
		{
            long pro_Price = xmlData_script.Instance.propertyBuyGold_Data(ii);
            // The discount is 2 percent per DECREASE_PROPERTY_PRICE level. For example, price 1000
            // at level 5 costs 1000 - 100 = 900.
            float disCountPrice = (pro_Price * ((discountLevel * 2) / 100f) );
            long disPrice = pro_Price - (long)disCountPrice;
			if(GameDataLoad.Instance.gameData.gold >= disPrice)
			{
                // The badge counts only properties not yet bought at the current class level that
                // the current gold can pay for.
                string mKey = StringBuilderManager.Instance.onStringBuilder(Prefs.PROPERTY_BUY_COMP, GameDataLoad.Instance.gameData.class_Level.ToString(), ii.ToString());
                bool mCheck = GameDataLoad.Instance.gameData.property_buy_comp[mKey];
				if (!mCheck)
				{
					mPropertyBuyNewCheck = true;
		        }
		    }
		}


        property_N.SetActive(mPropertyBuyNewCheck);
    }


    #region VideoAD

    public void VideoAdView(string type, int buffType = 0)
    {
        mVideo_Comp_type = type;
        mBuffType = buffType;

        // Marks the app as leaving for a video, so the resume that follows skips offline gold.
        mVideoAd=true;
        BecomeVideoAds.Instance.ShowVideo();
 
        
    }
    public void VideoAdViewCallBack()
    {
        StartCoroutine(VideoCallBack_Delay());
    }

    public void VideoAdView_Fail()
    {
        TostMessage(Language.VIDEO_FAIL_MENT[Strings.LANGUAGE_TYPE]);
    }

    IEnumerator VideoCallBack_Delay()
    {
        // Rewards are given 0.3 s after the ad-finished callback, dispatched on the type stored by
        // VideoAdView. Every type counts toward the video achievement.
        yield return new WaitForSeconds(0.3f);

        if (mVideo_Comp_type == "fever")
        {
            StartCoroutine(InGame_script.Instance.feverTimeStart());
        }
        else if (mVideo_Comp_type == "buff")
        {
            VideoBuff(mBuffType);
        }
        else if (mVideo_Comp_type == "gold")
        {

            // The gold video pays 100 taps at the current bonus income. overGoldMax lets it through
            // the gold cap.
            long gold = oneGold_Plus();
            // For example, an income of 255 per tap pays 25,500 and shows it abbreviated as
            // "25.50A".
            UserDatadSave("gold", gold * 100, true);
            VideoBuff_btn_Icon(false);
            string strGold1 = ChangeNumberToString(gold * 100);
            string strGold = Language.VIDEO_CALLBACK_MENT[Strings.LANGUAGE_TYPE].Replace("#", strGold1);
            TostMessage(strGold);
        }
        Achievement_script.Instance.setVideoBonus();
    }

    public void VideoBuff(int buffType)
    {
        string buffKey = StringBuilderManager.Instance.onStringBuilder(Prefs.BUFF_ITEM_VIDEO_TIME, buffType.ToString());
        int time = Prefs.GetInt(buffKey, 0);
        // A stored time more than 11000 s ahead is treated as corrupt and replaced with a fresh
        // 900 s plus the study bonus.
        if (time > NowTime() + 11000)
        {
            //이상치시에 계산 
            time = NowTime() + 900 + Buff_TimeUp(900);
        }
        int remainTime = time - Instance.NowTime();
        if (remainTime < 0)
        {
            remainTime = 0;
        }
        // Time still left is added on top of a fresh 900 s plus bonus. For example, 300 s left
        // gives now + 900 + bonus + 300.
        int finalTime = Instance.NowTime() + 900 + Buff_TimeUp(900) + remainTime;

        Prefs.SetInt(buffKey, finalTime);

        //15분뒤의 값을 넣어줌.
        int videoBuffCoolTime = NowTime() + 900;
        // The video cooldown ends 900 s from now, with no study bonus.
        string buffVideoCoolKey = StringBuilderManager.Instance.onStringBuilder(Prefs.BUFF_ITEM_VIDEO_COOL_TIME, buffType.ToString());

        Prefs.SetInt(buffVideoCoolKey, videoBuffCoolTime);
        // Reloads the arrays from Prefs so RegenTimeStart sees the new times on the next step.
        BuffTime_reset();
    }

    public void VideoBuff_btn_Icon(bool iconOn = true)
    {
        if (iconOn)
        {
            // Not shown during the intro scene. Once shown, the button hides itself about 17 s
            // later.
            if (mSceneName != "IntroScene")
            {
                btn_video_buff.SetActive(true);
                StartCoroutine(videoBuff_btn_icon_Off());
            }

        }
        else
        {
            btn_video_buff.SetActive(false);
            ob_video_buff_icon1.GetComponent<Animator>().enabled = false;
            ob_video_buff_icon2.transform.localPosition = new Vector3(0f, 0f, 0f);
        }
    }
    IEnumerator videoBuff_btn_icon_Off()
    {
        // After 5 s the icon animates. After 10 s more it slides 85 units right over 0.6 s, and 2
        // s later it hides and resets.
        yield return new WaitForSeconds(5f);
        ob_video_buff_icon1.GetComponent<Animator>().enabled = true;
        ob_video_buff_icon1.GetComponent<Animator>().Play(0);
        yield return new WaitForSeconds(10f);
        TweenScript.Instance.setTweenPosition(ob_video_buff_icon2, 0f, 0.6f, new Vector3(0f, 0f, 0f), new Vector3(85, 0f, 0f));
        yield return new WaitForSeconds(2.0f);
        btn_video_buff.SetActive(false);
        ob_video_buff_icon1.GetComponent<Animator>().enabled = false;
        ob_video_buff_icon2.transform.localPosition = new Vector3(0f, 0f, 0f);
    }


    public void FreeJewelIcon(bool iconOn = true)
    {
        // Does nothing unless BecomeAdPlugin reports that the ad service is in use. It then
        // follows the same show and auto-hide schedule as the video button.
        if (!BecomeAdPlugin.instance.isUseBecomeAd()) { return; }

        if (iconOn)
        {
            if (mSceneName != "IntroScene")
            {
             
                btn_free_jewel.SetActive(true);
                StartCoroutine(freeJewel_btn_icon_Off());
            }
        }
        else
        {
            btn_free_jewel.SetActive(false);
            ob_free_jewel_icon1.GetComponent<Animator>().enabled = false;
            ob_free_jewel_icon2.transform.localPosition = new Vector3(0f, 0f, 0f);
        }
    }
    IEnumerator freeJewel_btn_icon_Off()
    {
        yield return new WaitForSeconds(5f);
        ob_free_jewel_icon1.GetComponent<Animator>().enabled = true;
        ob_free_jewel_icon1.GetComponent<Animator>().Play(0);
        yield return new WaitForSeconds(10f);
        TweenScript.Instance.setTweenPosition(ob_free_jewel_icon2, 0f, 0.6f, new Vector3(0f, 0f, 0f), new Vector3(85, 0f, 0f));
        yield return new WaitForSeconds(2.0f);
        btn_free_jewel.SetActive(false);
        ob_free_jewel_icon1.GetComponent<Animator>().enabled = false;
        ob_free_jewel_icon2.transform.localPosition = new Vector3(0f, 0f, 0f);
    }
    #endregion

    #region Tutorial
    public int getTutorialNextIndex()
    {

        return mTutorial_Next_Index;

    }

    public void NextTutorial()
    {
        // Works only while the tutorial flag is set. The next button is disabled for 1 s so a
        // double tap cannot skip a step.
        if (GameDataLoad.Instance.gameData.tutorial)
        {
            //바닥 상자 눌렸을때 클릭 두번 눌리는것 처리 
            btn_tutorial_next.enabled = false;
            int next_Indx = getTutorialNextIndex() + 1;
            TutorialProgress(next_Indx);
            StartCoroutine(tutorialNext_Delay());
        }
    }
    IEnumerator tutorialNext_Delay()
    {
        yield return new WaitForSeconds(1f);
        btn_tutorial_next.enabled = true;
    }
    public void TutorialProgress(int nextIndex)
    {
        mTutorial_Next_Index = nextIndex;
        string tutorialMent =  Language.TUTORIAL_MENT[Strings.LANGUAGE_TYPE, nextIndex];
        // Any step text containing "end" finishes the tutorial, clears the saved flag and hides
        // the tutorial UI.
        if (tutorialMent.Contains("end"))
        {
            mTutorial_Fever = true;
            InGame_script.Instance.characterSetting(false);
            GameDataLoad.Instance.Tutorial_Save(false);
            btn_tutorial_next.gameObject.SetActive(false);
            ob_tutorial_box.SetActive(false);
            return;
        }
        // An empty step text shrinks the box when it is fully shown; non-empty text grows it when
        // it is hidden.
        if (tutorialMent.Length == 0)
        {
            if (ob_tutorial_box.transform.localScale.x == 1)
            {
                TweenScript.Instance.setTweenScaleDown(ob_tutorial_box, 0.0f, 0.4f);
            }
        }
        else
        {
            if (ob_tutorial_box.transform.localScale.x == 0)
            {
                ob_tutorial_box.SetActive(true);
                TweenScript.Instance.setTweenScaleUp(ob_tutorial_box, 0.0f, 0.4f);
            }
        }


        Label_tutorial_ment.text = Language.TUTORIAL_MENT[Strings.LANGUAGE_TYPE, nextIndex];

        //손가락 위치 
        float[,] finger_Pos = new float[16, 2]
        {
            {0,0}, //0
            {69,168}, //1
            {0,0},//2
            {0,0},//3
            {71,510},//4
            {-172,-304},//5
            {-172,-304},//6
            {163,-446},//7            
            {163,-446},//8 
            {163,-446},//9       
            {0,0}, //10
            {-92,-415}, //11
            {56,-415}, //12       
            {179,-415},//13 
            { 306,-415},//14
            {0,0}  //15
        };

        // finger_Pos has 16 rows, so steps 0 to 15 are valid. An x of 0 hides the finger, and rows
        // with y = -415 rotate it 120 degrees.
        if (finger_Pos[nextIndex, 0] == 0)
        {
            ob_tutorial_finger.SetActive(false);
        }
        else
        {
            ob_tutorial_finger.SetActive(true);
            ob_tutorial_finger.transform.localPosition = new Vector2(finger_Pos[nextIndex, 0], finger_Pos[nextIndex, 1]);
            if(finger_Pos[nextIndex, 1] == -415f){
            	ob_tutorial_finger.transform.localRotation = Quaternion.Euler(0 ,0, 120);
            }else{
            	ob_tutorial_finger.transform.localRotation = Quaternion.Euler(0 ,0, 0);
            }
        }


        // Step 2 makes the first non-worker character play "0_money".
        if (nextIndex == 2)
        {
            GameObject temp_Prefab_character = InGame_script.Instance.ob_non_worker.transform.GetChild(0).gameObject;
            temp_Prefab_character.GetComponent<prefab_character_script>().CharacterCheck("0_money");
        }
        else if (nextIndex == 7)
        {

            // Steps 7 and 10 buy an upgrade for free (the false argument) and advance at once
            // through NextTutorial, which disables the next button for another second.
            InGame_script.Instance.reinforceLevelUp_Buy((int)INGAME_COST.SAFE, 400, false);

            NextTutorial();
        }
        else if (nextIndex == 10)
        {


            InGame_script.Instance.reinforceLevelUp_Buy((int)INGAME_COST.WORK2LIQU, 100, false);

            NextTutorial();
        }
    }

    #endregion

    #region Review
    public void ReviewPopup()
    {
        // Opens the review popup only when no review has been recorded.
        if (!GameDataLoad.Instance.gameData.review)
        {
            GameObject popup = Prefab_script.Instance.prefab_review_popup;
            popupSetting(popup);
        }
    }

    public void ReviewSend()
    {
        // Marks the trip to the store, so the next resume skips offline gold, then saves the
        // review as done.
        mReview = true;
        Application.OpenURL(Strings.URL_MARKET);
        GameDataLoad.Instance.Review_Save(true);
    }
    #endregion

    #pragma warning disable 0618
    /// <summary>
    /// Warning 0618 (use of obsolete members) is suppressed before this call.
    /// </summary>
    public void MiddleAdview()
    {
        BC21ADLib.ReqADMid(BC21ADLib.AniType.none);
    }


    #region TwitterShare

    public void TwitterShare(string _shareType, string propertyName = "", Property_share_popup share_popup = null)
    {
        // mShareType and the popup are kept so TwitterShareSuccess, which runs later, knows which
        // reward to give.
        mShareType = _shareType;
        mProperty_share_popup = share_popup;

        if (mShareType.Equals("property_share"))
        {
            // The property name replaces "@" in the share text, and the image is chosen by
            // language index.
            string sendMent = Language.TWITTER_SHARE_MENT[Strings.LANGUAGE_TYPE, 0].Replace("@", propertyName);
            BecomeSNS.Instance.TwitterImageSend(sendMent, sp_tiwtter_shar[Strings.LANGUAGE_TYPE]);
        }
        else
        {
            BecomeSNS.Instance.TwitterImageSend(Language.TWITTER_SHARE_MENT[Strings.LANGUAGE_TYPE, 1], sp_tiwtter_shar[Strings.LANGUAGE_TYPE]);
        }

    }

    public void TwitterShareSuccess()
    {

        // A property share pays 3 jewels and closes its popup. Any other share pays 2 jewels and
        // is recorded with TwitterShare_Save.
        if (mShareType.Equals("property_share"))
        {
            UserDatadSave("jewel", 3, false);
            if (mProperty_share_popup != null)
            {
                mProperty_share_popup.EndLayer();
                Main_script.Instance.popupClose();
            }
            TostMessage(Language.TRANSLATION_MENT[Strings.LANGUAGE_TYPE, 0].Replace("#", "3"));
        }
        else
        {
            UserDatadSave("jewel", 2, false);
            GameDataLoad.Instance.TwitterShare_Save();
            TostMessage(Language.TRANSLATION_MENT[Strings.LANGUAGE_TYPE, 0].Replace("#", "2"));
        }
    }
    #endregion
    #region Prefs

    #region RestGold
    /// <summary>
    /// Pays gold for the time away since RAST_TIME. It is run on resume and by other code not shown
    /// here. Whether or not gold is paid, the timestamp is moved to now and the skip flags are
    /// cleared.
    /// </summary>
    public void RestGold()
    {
        long oneGold = oneGold_Plus();
        // Cycle seconds by WORK_SPEED level, 20 entries for levels 0 to 19, from 13 down to 7. The
        // pet takes one second off.
        int[] next_Rest_Time_Reinforce_Level = { 13, 13, 12, 12, 12, 11, 11, 11, 10, 10, 10, 9, 9, 9, 8, 8, 8, 7, 7, 7 };
        string equipmentBuyKey = StringBuilderManager.Instance.onStringBuilder(Prefs.EQUIPMENT_BUY, ((int)Equipment.PET).ToString());
        bool equipmentBuy = GameDataLoad.Instance.gameData.equipment_buy[equipmentBuyKey];

        string restKey = StringBuilderManager.Instance.onStringBuilder(Prefs.REINFORCE_LEVEL, ((int)REINFORCE.WORK_SPEED).ToString());
        int restLevel = GameDataLoad.Instance.gameData.reinforce_list[restKey];

        string restItemKey = StringBuilderManager.Instance.onStringBuilder(Prefs.REINFORCE_LEVEL, ((int)REINFORCE.INGAME_REST_ITEM).ToString());
        int restItemLevel = GameDataLoad.Instance.gameData.reinforce_list[restItemKey]+1;

        string restGoldKey = StringBuilderManager.Instance.onStringBuilder(Prefs.REINFORCE_LEVEL, ((int)REINFORCE.INGAME_REST_GOLD).ToString());
        int restGoldLevel = GameDataLoad.Instance.gameData.reinforce_list[restGoldKey];

        string mRastTime = Prefs.GetString(Prefs.RAST_TIME, string.Empty);
        if (mRastTime.Length != 0)
        {
            float cycleTime = 0;
            if (equipmentBuy)
            {
                cycleTime = next_Rest_Time_Reinforce_Level[restLevel] - 1;
            }
            else
            {
                cycleTime = next_Rest_Time_Reinforce_Level[restLevel];
            }

            // RAST_TIME is parsed back with DateTime.Parse from the DateTime.ToString text written
            // earlier.
            DateTime startTime = DateTime.Parse(mRastTime);
            TimeSpan deltaTime = TimeManager.Instance.Now - startTime;
            int time = (int)deltaTime.TotalSeconds;

            //휴식주기
            float cycleCount = time / cycleTime;

            // Taps are (INGAME_REST_ITEM level + 1 + INGAME_REST_GOLD level) per cycle. For
            // example, 600 s away at 13 s per cycle gives 46 cycles, and levels 0 and 2 give 3*46
            // = 138 taps. At 100 gold per tap that pays 13,800.
            int plusLevel = restItemLevel + restGoldLevel;

            int tapCount = plusLevel * (int)cycleCount;
            long payGold = oneGold * tapCount;

            // The payout is cut to the room left under the cap, or to 0 when gold is already at or
            // above the cap.
            if (GameDataLoad.Instance.mGoldMax < GameDataLoad.Instance.gameData.gold + payGold)
            {
                

                if (GameDataLoad.Instance.gameData.gold < GameDataLoad.Instance.mGoldMax)
                {
                    payGold = GameDataLoad.Instance.mGoldMax - GameDataLoad.Instance.gameData.gold;
                }
                else
                {
                    //current bank 골드값이 mGoldMax를 넘은경우. 
					payGold = 0;
                }

            }

            // No payout when returning from an offerwall, video or store review. The timestamp is
            // still reset so that time is not paid later.
            if (payGold > 0 && !mOfferwall && !mVideoAd && !mReview)
            {
                UserDatadSave("gold", payGold, false);
				GameObject popup = Prefab_script.Instance.prefab_rest_gold_popup;
				popupSetting(popup).GetComponent<Rest_gold_popup>().PopupSetting(payGold);
            }
            string nowTime = TimeManager.Instance.Now.ToString();

            Prefs.SetString(Prefs.RAST_TIME, nowTime);
        }

        mRestGold = true;
        mTimeSave = true;
        mOfferwall = false; mVideoAd = false; mReview = false;
    }


    void OnApplicationPause(bool pause)
    {
        if (pause)
        {
            // Stops TimerStart from writing the timestamp, so the saved time marks when the app
            // went to the background.
            mTimeSave = false;
            mAppOFF = true;
        }
        else
        {
            if (mAppOFF)
            {
                mAppOFF = false;
                // Offline gold is paid on resume only once RestGold has run for the first time.
                // The 0.3 s delay comes first.
                if (mRestGold)
                {
                    StartCoroutine(RestGold_Delay());
                }
            }
        }

    }
    IEnumerator RestGold_Delay()
    {
        yield return new WaitForSeconds(0.3f);
        RestGold();
    }

	#endregion
    #endregion


    #region InApp
    public void adbrixStats(string type, string name)
    {
        // Unknown types are ignored.
        if (type == "level")
        {
            BecomeOfferwallAds.Instance.SendFirstTimeExperience(name);
        }
        else if (type == "item")
        {
            BecomeOfferwallAds.Instance.SendRetention(name);
        }
        else if (type == "inApp")
        {
            BecomeOfferwallAds.Instance.SendBuy(name);
        }
    }

    #region Free Charge
    public void FreeCharge(int type)
    {
        // The flag is set for every type, including 2 and 3, which open nothing, so the next
        // resume skips offline gold.
        mOfferwall = true;
        if (type == 0)
        {
            BecomeOfferwallAds.Instance.ShowOfferwall4();
        }
        else if (type == 1)  //connectWall
        {
            BecomeOfferwallAds.Instance.ShowOfferwall2();
            
        }
        else if (type == 2)  // Adxxx
        {

        }
        else if (type == 3)  // oswall
        {

        }
    }
    /// <summary>
    /// Jewel credits go through UserDatadSave without a cap. The bonus achievement, popup refresh
    /// and save follow 1 s later.
    /// </summary>
    public void OfferwallSuccess(int point)
    {
        Main_script.Instance.UserDatadSave("jewel", point);
        Main_script.Instance.TostMessage(Language.TRANSLATION_MENT[Strings.LANGUAGE_TYPE, 0].Replace("#", point.ToString()));
        StartCoroutine(offerwallSuccessDelay());
    }
    IEnumerator offerwallSuccessDelay()
    {
        yield return new WaitForSeconds(1.0f);
        Achievement_script.Instance.setFreeBonus();
        GameObject sp_bg = Instance.ob_popup.transform.FindChild("sp_bg").gameObject;
        // Only the topmost popup is checked; it is refreshed only when it is an active achievement
        // popup.
        if (sp_bg.transform.childCount > 0)
        {
            GameObject popup = sp_bg.transform.GetChild(sp_bg.transform.childCount - 1).gameObject;
            if (popup.name.Contains("prefab_achievement_popup") && popup.activeSelf)
            {
                popup.GetComponent<Achievement_popup>().BonusAchievement();
            }
        }
        FreeJewelIcon(false);
        GameDataLoad.Instance.DataSeverSave();

    }
    #endregion




    public void InAppSuccess(BecomeInappManager.Product product)
    {
        string productId = product.product_id;
        int productcost = product.product_cost;

        string analyticsEvent = "";
        Debug.Log("productId:" + productId);
        bool shopPopup = false;
        // If several shop popups are open, the last one found is kept for the refresh in
        // InAppSuccessDelay.
        GameObject sp_bg = Instance.ob_popup.transform.FindChild("sp_bg").gameObject;
        GameObject obShopMain = null, ob_premium = null, ob_helper = null;
        for (int ii = 0; ii < sp_bg.transform.childCount; ii++)
        {
            obShopMain = sp_bg.transform.GetChild(ii).gameObject;
            if (obShopMain.name.Contains("Prefab_shop_popup"))
            {
                shopPopup = true;
                GameObject obShopScript = obShopMain.transform.FindChild("shop_script").gameObject;
                ob_premium = obShopScript.transform.GetChild(0).gameObject;
                ob_helper = obShopScript.transform.GetChild(1).gameObject;
            }
        }

        // Branches run in order, and "tierglobal_pak" must be tested before "tierglobal_p", since
        // pack ids also contain the shorter prefix. A gem id not in the list credits 0 jewels.
        if (productId.Contains("tierglobal_gem"))
        {
            long jewel = 0;

            if (productId.Equals("tierglobal_gem_3000"))
            {
                jewel = 310;
                analyticsEvent ="n87td6";
            }
            else if (productId.Equals("tierglobal_gem_5000"))
            {
                jewel = 550;
                analyticsEvent ="8jimm3";
            }
            else if (productId.Equals("tierglobal_gem_10000"))
            {
                jewel = 1120;
                analyticsEvent ="cnxv2t";
            }
            else if (productId.Equals("tierglobal_gem_30000"))
            {
                jewel = 3450;
                analyticsEvent ="vtsto9";
            }
            else if (productId.Equals("tierglobal_gem_50000"))
            {
                jewel = 5900;
                analyticsEvent ="tlscft";
            }
            else if (productId.Equals("tierglobal_gem_100000"))
            {
                jewel = 12500;
                analyticsEvent ="s0jm2s";
            }


            Instance.UserDatadSave("jewel", jewel);
            Instance.TostMessage(Language.TRANSLATION_MENT[Strings.LANGUAGE_TYPE, 0].Replace("#", jewel.ToString()));
        }
        else if (productId.Contains("tierglobal_helper"))
        {
            // The helper index selects both the helper being unlocked and its jewel bonus from
            // HELPER_PACKAGE_JEWEL.
            int helperIndex = 0;
            if (productId.Equals("tierglobal_helper5000"))
            {
                helperIndex = 0;
                analyticsEvent ="3bo4rq";
            }
            else if (productId.Equals("tierglobal_helper10000"))
            {
                helperIndex = 1;
                analyticsEvent ="975u5b";
            }
            else if (productId.Equals("tierglobal_helper30000"))
            {
                helperIndex = 2;
                analyticsEvent ="om2tv2";
            }
            else if (productId.Equals("tierglobal_helper50000"))
            {
                helperIndex = 3;
                analyticsEvent ="dzv3dk";
            }
            else if (productId.Equals("tierglobal_helper100000"))
            {
                helperIndex = 4;
                analyticsEvent ="wpg4sb";
            }


            long jewel = Strings.HELPER_PACKAGE_JEWEL[helperIndex];

			GameDataLoad.Instance.Helper_Save(helperIndex, true);
			Instance.UserDatadSave("jewel", jewel);
            Instance.TostMessage(Language.TRANSLATION_MENT[Strings.LANGUAGE_TYPE, 1]);

        }
        else if (productId.Contains("tierglobal_pak"))
        {
            long jewel = 0;
            if (productId.Equals("tierglobal_pak6_20000"))
            {
                jewel = Strings.WORKER_PACKAGE_JEWEL[0];
                analyticsEvent ="j5c12e";
            }
            else if (productId.Equals("tierglobal_pak5_20000"))
            {
                jewel = Strings.WORKER_PACKAGE_JEWEL[1];
                analyticsEvent ="i5emht";
            }
            else if (productId.Equals("tierglobal_pak4_20000"))
            {
                jewel = Strings.WORKER_PACKAGE_JEWEL[2];
                analyticsEvent ="dezc9k";
            }
            else if (productId.Equals("tierglobal_pak3_20000"))
            {
                jewel = Strings.WORKER_PACKAGE_JEWEL[3];
                analyticsEvent ="rewgvc";
            }
            else if (productId.Equals("tierglobal_pak2_20000"))
            {
                jewel = Strings.WORKER_PACKAGE_JEWEL[4];
                analyticsEvent ="th913u";
            }


            // Every worker pack sets the REGULAR reinforce level to 6 and adds that pack's jewel
            // amount.
            string worker_Key = StringBuilderManager.Instance.onStringBuilder(Prefs.REINFORCE_LEVEL, ((int)INGAME_COST.REGULAR).ToString());
            GameDataLoad.Instance.Reinfoce_Level_Save(worker_Key, 6);
            Instance.UserDatadSave("jewel", jewel);
            if (productId.Equals("tierglobal_pak6_20000"))
            {
                Instance.TostMessage(Language.TRANSLATION_MENT[Strings.LANGUAGE_TYPE, 2]);
            }
            else
            {
                Instance.TostMessage(Language.TRANSLATION_MENT[Strings.LANGUAGE_TYPE, 3]);
            }
        } 
        else if (productId.Contains("tierglobal_p"))
        {
            if (productId.Equals("tierglobal_p10000"))
            {
                // The study pack adds 500 study points and 2000 jewels and records the package as
                // bought.
                int mPoint = 500 + GameDataLoad.Instance.gameData.study_point;
                GameDataLoad.Instance.StudyPoint_Save(mPoint);
                Instance.UserDatadSave("jewel", 2000);
                GameDataLoad.Instance.StudyPackage_Save(true);
                Instance.TostMessage(Language.TRANSLATION_MENT[Strings.LANGUAGE_TYPE, 4]);
                analyticsEvent ="x9s3m4";
            }
            else if (productId.Equals("tierglobal_p15000"))
            {
                // Every equipment piece is saved as bought and marked as worn. The toast shows
                // once, since later calls return while it is visible.
                for (int ii = 0; ii < (int)Equipment.MAX; ii++)
                {
                    GameDataLoad.Instance.Equipment_Save(ii, true);
                    string key = StringBuilderManager.Instance.onStringBuilder(Prefs.EQUIPMENT_WEAR, ii.ToString());
                    Prefs.SetBool(key, true);
                    Instance.TostMessage(Language.TRANSLATION_MENT[Strings.LANGUAGE_TYPE, 5]);

                }
                analyticsEvent ="bxk5br";
            }
        }
        AdjustEvent _adjustEvent = new AdjustEvent(analyticsEvent);
		// Revenue is reported as product_cost in KRW with the event token chosen above.
		_adjustEvent.setRevenue(productcost,"KRW");
		Adjust.trackEvent (_adjustEvent);
		StartCoroutine(InAppSuccessDelay(productId, shopPopup, ob_premium, ob_helper));
    }
    IEnumerator InAppSuccessDelay(string productId, bool shopPopup, GameObject ob_premium, GameObject ob_helper)
    {
        // UI refreshes wait 1 s, then a server save and a purchase stat run for every product id.
        yield return new WaitForSeconds(1f);
        if (productId.Contains("tierglobal_helper"))
        {
            if (BCSceneManager.Instance.SceneName() == "InGameScene")
            {
                InGame_script.Instance.mOneGold = Instance.oneGold_Plus();
                InGame_script.Instance.characterSetting(true);
            }
            if (shopPopup)
            {
                // ob_premium and ob_helper are set only when a shop popup was found, which
                // shopPopup guards.
                ob_premium.GetComponent<Premium_script>().PackageListSetting();
                // Helper purchases also recompute the in-game gold per tap, so the new helper
                // bonus applies at once.
                ob_helper.GetComponent<Helper_script>().helperSetting();
            }
        }
        else if (productId.Contains("tierglobal_pak"))
        {
            if (BCSceneManager.Instance.SceneName() == "InGameScene")
            {
                InGame_script.Instance.characterSetting(true);
                InGame_script.Instance.reinforceListSetting();
            }
            if (shopPopup)
            {
                ob_premium.GetComponent<Premium_script>().PackageListSetting();
            }
        }
        else if (productId.Contains("tierglobal_p"))
        {
            if (productId.Equals("tierglobal_p10000"))
            {

                StudyPointReplash();
                StudyUpPointCheck();
                // The study screen is refreshed only when the player is in StudyScene.
                if (BCSceneManager.Instance.SceneName() == "StudyScene")
                {
                    Study_script.Instance.studyPointText();
                    Study_script.Instance.studyListSetting();
                }
            }
            else if (productId.Equals("tierglobal_p15000"))
            {
                for (int ii = 0; ii < (int)Equipment.MAX; ii++)
                {
                    // Each equipment list row is refreshed only when the player is in
                    // EquipmentScene.
                    if (BCSceneManager.Instance.SceneName() == "EquipmentScene")
                    {

                        GameObject equipment_list = Equipment_script.Instance.Grid_item.transform.GetChild(ii).gameObject;
                        equipment_list.GetComponent<prefab_equipment_list>().BtnReplash();
                        Equipment_script.Instance.ListSetting();
                    }

                }
            }
            if (shopPopup)
            {
                ob_premium.GetComponent<Premium_script>().PackageListSetting();
            }
        }
        GameDataLoad.Instance.DataSeverSave();
        Instance.adbrixStats("inApp", productId);
    }
    #endregion




    public void AdjustEvent(string _itemName, int type)
    {
        string analyticsEvent = string.Empty;

        // The token is chosen by a keyword in _itemName and then by type. type must be within that
        // keyword's array, or the lookup throws.
        if (_itemName.Contains("황금장비"))
        {
            string[] itemStr = { "fxg9b6", "51ft8d", "itjnog", "9khkz8", "hz33co", "iysgv2" };
            analyticsEvent = itemStr[type];
        }
        else if (_itemName.Contains("조력자"))
        {

            string[] helperItem = { "6ev7h7", "j8emc3", "5m40q6", "gt6ngb", "ne5yol" };
            analyticsEvent = helperItem[type];
        }
        else if (_itemName.Contains("버프"))
        {
            string[] buffItem = { "xlnpsg", "wwcik8", "rg86dl" };
            analyticsEvent = buffItem[type];
        }
        else if (_itemName.Contains("클래스"))
        {
            string[] classeItem = { "rrshuc", "xwl7f6", "kpslq6", "adqpvg", "ze7km5", "uqk6wc", "kf4ejl", "hq1r3r", "1al0ac" };
            analyticsEvent = classeItem[type];
        }
        else if (_itemName.Contains("공부포인트"))
        {
            string[] studyPointItem = { "lpad6t", "7uvrpf", "ec9wdv", "6wv5m6", "5kv8rx", "f18kf7", "m6dtlz", "sa6mmg", "tke3k8" };
            analyticsEvent = studyPointItem[type];
        }
        else if (_itemName.Contains("정규직"))
        {
            string[] regularItem = { "", "", "", "", "", ""};
            analyticsEvent = regularItem[type];
        }
        AdjustEvent _adjustEvent = new AdjustEvent(analyticsEvent);
		Adjust.trackEvent (_adjustEvent);
    }

    public void Exit()
    {
        // Runs when the scene manager raises Exit and sends the ad library its end request.
        BC21ADLib.ReqADEnd();
    }

    public void AppExit()
    {
        Application.Quit();
    }

}
