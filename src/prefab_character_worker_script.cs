/*
 * Drives one worker character through a looping Spine work animation. Its Complete callback, after
 * a random number of loops, spawns gold or a treasure box into one or two money slots, which the
 * player collects by click (gold also on hover). Collection sets the shared mClickOFF lock, which
 * stays on until the gold or box reward is paid. Equipment purchases read from the game data
 * change slot counts, animation speed and payouts, while a polling coroutine keeps mGold_Max in
 * step with the gold cap. FeverTime(true) switches to a faster mode that pays gold on every loop
 * and hides the normal slots, and FeverTime(false) restores them.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class prefab_character_worker_script : MonoBehaviour
{
	public Spine.Unity.SkeletonAnimation		spine_character;

	public GameObject							ob_fever_gold;			//Label_gold
	public GameObject							ob_money_obj;
	/// <summary>
	/// Money slot containers; the code indexes entries 0 and 1, so at least two are needed.
	/// </summary>
	public GameObject[]							ob_money;				//sp_money		
	/// <summary>
	/// Read for activeSelf at indexes 0 and 1 to decide the character's animation; creation and
	/// collection find slot children by name under ob_money instead.
	/// </summary>
	public GameObject[]							sp_jewel_box;			// 보물 상자
	public GameObject[]							sp_gold;				// 금
	/// <summary>
	/// Gold slots shown per spawn: 2 when the jacket is bought, else 1. It also multiplies normal
	/// and fever payouts and bounds the hide loop in GoldAcquisition.
	/// </summary>
	private int mGoldIndex						= 1;					// 금 갯 수
	/// <summary>
	/// Boxes per spawn (1 or 2); the auto-removal delay is 5 seconds per box.
	/// </summary>
	private int mTreasureBoxIndex;
	/// <summary>
	/// Zero-based slot index taken from the clicked button's parent name; selects the slot that
	/// TreasureBoxAcquisition opens.
	/// </summary>
	private int mClickType;
	/// <summary>
	/// Number of work loops after which OnComplete spawns gold or a box; refreshed from workSpeed
	/// each time the work animation restarts.
	/// </summary>
	private int mAnimationFrame					= 4;					// 애니메이션 횟수
	/// <summary>
	/// Set to -1 right after a manual gold pickup; otherwise counts work loops finished while gold
	/// sits unclaimed, and at 2 the gold is collected automatically.
	/// </summary>
	private int mGoldPickUp;
	/// <summary>
	/// 0 or -180; set to -180 for character numbers 2 to 4 and used to mirror and place reward
	/// labels.
	/// </summary>
	private int mRotationY;
	/// <summary>
	/// Animation to restore when fever ends.
	/// </summary>
	private string mAnimationName				= string.Empty;

	private bool mFeverTime;
	private bool mTreasureBox;
	/// <summary>
	/// True while a collection is in progress; blocks click and hover until the gold or box reward
	/// is paid.
	/// </summary>
	private bool mClickOFF;
	/// <summary>
	/// Shoes purchased: doubles fever payouts.
	/// </summary>
	private bool mFever_gold_x2;
	/// <summary>
	/// Whether stored gold has reached the cap, refreshed by GoldMaxCheck every 0.3 seconds.
	/// </summary>
	private bool mGold_Max;
	/// <summary>
	/// Set when the character idled because gold was capped, so the 0_default branch of OnComplete
	/// resumes work once the cap clears.
	/// </summary>
	private bool mMaxDefault;
	/// <summary>
	/// Handle of the fever label coroutine, stopped by FeverTime(false).
	/// </summary>
	private Coroutine mFeverLabel;

	void Start()
	{
		// The money animator stays off until a click on capped gold enables it and replays it.
		ob_money_obj.GetComponent<Animator>().enabled = false;

		StartCoroutine(GoldMaxCheck());
	}

	/// <summary>
	/// Handles clicks on a slot's gold or box button; ignored while a collection is running or
	/// fever is active.
	/// </summary>
	public void OnClick_button(GameObject _button)
	{
		if (mClickOFF || Main_script.Instance.mFever)
			return;

		GameObject moneyObj = _button.transform.parent.gameObject;
		// Takes the last character of the slot's name as a 1-based digit, e.g. a name ending in 2
		// gives index 1; int.Parse throws if that character is not a digit.
		mClickType = int.Parse(moneyObj.name.Substring(moneyObj.name.Length - 1, 1)) - 1;

		if (_button.name == "sp_gold")
		{
			// Below the cap, mGoldPickUp = -1 tells OnComplete to restart the work loop, and the
			// gold is paid right away.
			if (mGold_Max == false)
			{
				mGoldPickUp = -1;
				CharacterCheck("1_animation");
			}
			else
			{
				// At the cap the gold stays on screen and only the money animation replays from
				// its first state.
				ob_money_obj.GetComponent<Animator>().enabled = true;
				ob_money_obj.GetComponent<Animator>().Play(0);
			}
		}
		else if (_button.name == "sp_jewel_box") 
		{
			// Exactly one of the two boxes is showing: restart the work animation with a fresh
			// speed and loop count before opening it.
			if ((sp_jewel_box[0].activeSelf == true && sp_jewel_box[1].activeSelf == false) ||
				(sp_jewel_box[0].activeSelf == false && sp_jewel_box[1].activeSelf == true))
			{
				mAnimationFrame = workSpeed();
				spine_character.state.SetAnimation(0, "1_animation", true);
			}
			
			// CharacterCheck chooses the collection path from mTreasureBox, not from the button
			// name.
			CharacterCheck("1_animation");
		}
	}

	/// <summary>
	/// Same gold handling as a click, so passing over gold collects it; boxes react only to clicks,
	/// and mClickType is not updated here.
	/// </summary>
	public void OnHover(GameObject _button)
	{
		// 금 Click Lock
		if (mClickOFF || Main_script.Instance.mFever)
			return;

		if (_button.name == "sp_gold")
		{
			if (mGold_Max == false)
			{
				mGoldPickUp = -1;
				CharacterCheck("1_animation");
			}
			else
			{
				ob_money_obj.GetComponent<Animator>().enabled = true;
				ob_money_obj.GetComponent<Animator>().Play(0);
			}
		}
	}

	/// <summary>
	/// Call with true before false, because the false branch stops the coroutine that the true
	/// branch saved.
	/// </summary>
	public void FeverTime(bool _feverTime)
	{
		mFeverTime = _feverTime;

		if (mFeverTime)
		{
			// Remember the current animation so the false branch can restore it. The 2.5 time
			// scale speeds up the loop, and each completed loop pays fever gold through
			// OnComplete.
			mAnimationName = spine_character.AnimationName;
			spine_character.state.TimeScale = 2.5f;
			spine_character.state.SetAnimation(0, "1_animation", true);

			ob_money[0].SetActive(false);
			ob_money[1].SetActive(false);
			ob_fever_gold.SetActive(true);

			GameObject gold1	= ob_fever_gold.transform.FindChild("sp_gold_1").gameObject;
			GameObject gold2	= ob_fever_gold.transform.FindChild("sp_gold_2").gameObject;
			string EQUIPMENT_BUY = StringBuilderManager.Instance.onStringBuilder(Prefs.EQUIPMENT_BUY, ((int)Equipment.JACKET).ToString());
			// With the jacket bought both fever gold sprites show, otherwise only the first.
			bool equipmentItem	= GameDataLoad.Instance.gameData.equipment_buy[EQUIPMENT_BUY];

			if (true == equipmentItem)
			{
				gold1.SetActive(true);
				gold2.SetActive(true);
			}
			else
			{
				gold1.SetActive(true);
			}

            mFeverLabel = StartCoroutine(Fever_LabelGoldAniStart());
        }
		else 
		{
			ob_money[0].SetActive(true);
			ob_money[1].SetActive(true);
			ob_fever_gold.SetActive(false);			// 골드가 끝나 는 시점
			StopCoroutine(mFeverLabel);

			// A box spawned before fever gets a fresh removal timer, since the timer does nothing
			// while fever is on.
			if (mTreasureBox == true)
				StartCoroutine(TreaureBoxDelete());

			// Hide every fever label so the next fever starts with all labels hidden.
			GameObject Label_gold = ob_fever_gold.transform.FindChild("ob_Label_gold").gameObject;
			for (int i = 0; Label_gold.transform.childCount > i; ++i)
			{
				GameObject ob_Label_gold = Label_gold.transform.GetChild(i).gameObject;
				ob_Label_gold.SetActive(false);
			}

			// Fresh speed and loop count before resuming the saved animation.
			mAnimationFrame = workSpeed();
			spine_character.state.SetAnimation(0, mAnimationName, true);
		}
	}

	/// <summary>
	/// Computes the fever amount once, then reveals each label child in order 0.2 seconds apart,
	/// all with the same text; with 3 children the coroutine ends 0.6 seconds after the first is
	/// shown.
	/// </summary>
	IEnumerator Fever_LabelGoldAniStart()
	{
		long plusGold			= oneGold_Plus(true);
		string strGold			= Main_script.Instance.ChangeNumberToString(plusGold);
        string strPlusGold		= StringBuilderManager.Instance.onStringBuilder("+", strGold);
        GameObject ob_Label_gold= ob_fever_gold.transform.FindChild("ob_Label_gold").gameObject;

		// 캐릭터 방향에 따른 라벨 위치 설정
		if (mRotationY == 0)
		{
			ob_Label_gold.transform.localRotation	= Quaternion.Euler(0, -180, 0);
			ob_Label_gold.transform.localPosition	= new Vector3(100, 0, 0);
		}
		else
		{
			ob_Label_gold.transform.localRotation	= Quaternion.Euler(0, 0, 0);
			ob_Label_gold.transform.localPosition	= new Vector3(-30, 0, 0);
		}

		for (int i = 0; ob_Label_gold.transform.childCount > i; ++i)
		{
			GameObject Label_gold = ob_Label_gold.transform.GetChild(i).gameObject;
			Label_gold.SetActive(true);
			Label_gold.GetComponent<UILabel>().text = strPlusGold;
			yield return new WaitForSeconds(0.2f);
		}
	}

	/// <summary>
	/// Per-character setup: reads the shoes purchase, stops all slot animators, orients labels,
	/// optionally plays the spawn particle, then starts Spine on the work animation.
	/// </summary>
	public void characterSetting(int _characterNumber, bool _particle = false)
	{
		// Set Equipment Buff
		string EQUIPMENT_BUY		= StringBuilderManager.Instance.onStringBuilder(Prefs.EQUIPMENT_BUY, ((int)Equipment.SHOES).ToString());
		mFever_gold_x2				= GameDataLoad.Instance.gameData.equipment_buy[EQUIPMENT_BUY];

		// Set Money Container
		for (int i = 0; i < 2 ; ++i)
		{
			GameObject ob_money_list		= ob_money[i];

			GameObject sp_gold				= ob_money_list.transform.FindChild("sp_gold").gameObject;
			sp_gold.GetComponent<Animator>().Stop();

			GameObject sp_jewel_box			= ob_money_list.transform.FindChild("sp_jewel_box").gameObject;
			sp_jewel_box.GetComponent<Animator>().Stop();

			GameObject sp_jewel				= ob_money_list.transform.FindChild("sp_jewel").gameObject;
			sp_jewel.GetComponent<Animator>().Stop();

			GameObject Label_plus			= ob_money_list.transform.FindChild("Label_plus").gameObject;
			Label_plus.GetComponent<Animator>().Stop();

			// Character numbers 2, 3 and 4 face the other way; for other numbers mRotationY keeps
			// its current value, 0 by default.
			if (_characterNumber == 2 || _characterNumber == 3 || _characterNumber == 4)
			{
				mRotationY							= -180;
				Label_plus.transform.localRotation	= Quaternion.Euler(0, -180, 0);
			}
		}

		if (_particle)
		{
			ParticleSystem mCharacterParticle = Prefab_script.Instance.mCharacterParticle;
			particlePlay(this.gameObject, mCharacterParticle, new Vector3(-2, -69, 0));
		}


		// Spine---------- Set Character Animation
		spine_character.Initialize(true);
		// Subscribed after Initialize(true), which rebuilds the animation state, so the handler
		// attaches to the state that actually plays.
		spine_character.state.Complete += OnComplete;

		mAnimationFrame = workSpeed();
		mAnimationName	= "1_animation";
		spine_character.state.SetAnimation(0, mAnimationName, true);


	}

	/// <summary>
	/// Runs at the end of each Spine loop. During fever every work loop pays fever gold. Otherwise
	/// it decides by what is on screen: a box makes the character idle, unclaimed gold counts
	/// toward auto pickup or idles at the cap, and an empty field spawns new money once the loop
	/// count equals mAnimationFrame.
	/// </summary>
	void OnComplete(Spine.AnimationState state, int trackIndex, int loopCount)
	{
		// Matches any animation name containing _animation, here 1_animation.
		if (state.GetCurrent(trackIndex).ToString().Contains("_animation"))
		{
			if (mFeverTime)
			{
                long GoldNumber = oneGold_Plus(true);
				Main_script.Instance.UserDatadSave("gold", GoldNumber);
			}
			else 
			{
				// First loop after a manual pickup: reset the counter and restart work with a new
				// speed and loop count.
				if (mGoldPickUp == -1)
				{
					mGoldPickUp = 0;
					mAnimationFrame = workSpeed();
					spine_character.state.SetAnimation(0, "1_animation", true);
				}
				
				if (sp_jewel_box[0].activeSelf == true || sp_jewel_box[1].activeSelf == true)
				{
					spine_character.state.SetAnimation(0, "0_default", true);
				}
				else if (sp_gold[0].activeSelf == true || sp_gold[1].activeSelf == true)
				{
					// Example: gold appears, a loop ends (mGoldPickUp 1), the next loop ends (2),
					// and the gold is collected without a click while the counter resets to 0.
					if (mGold_Max == false && !Main_script.Instance.mFever)
					{
						mMaxDefault = false;
						mGoldPickUp++;
						if (mGoldPickUp == 2)
						{
							mGoldPickUp			= 0;
							mAnimationFrame = workSpeed();
							spine_character.state.SetAnimation(0, "1_animation", true);
							CharacterCheck("1_animation");
						}
					}
					else
					{
						// At the cap or during fever the character idles on 0_default instead of
						// collecting.
						mMaxDefault = true;
						mAnimationName = "0_default";
						spine_character.state.SetAnimation(0, mAnimationName, true);
					}
				}
				else if (loopCount == mAnimationFrame)
				{
					CharacterCheck("0_money");
				}
			}

		}
		else if (state.GetCurrent(trackIndex).ToString().Contains("0_default"))
		{
			if (sp_jewel_box[0].activeSelf == false && 
				sp_jewel_box[1].activeSelf == false && 
				sp_gold[0].activeSelf == false &&
				sp_gold[0].activeSelf == false)
			{
				mAnimationFrame = workSpeed();
				spine_character.state.SetAnimation(0, "1_animation", true);
			}
			else if (mMaxDefault && mGold_Max == false)
			{
				mAnimationFrame = workSpeed();
				spine_character.state.SetAnimation(0, "1_animation", true);
			}
		}
	}
	
	// Gold or Item Check
	public void CharacterCheck(string strAniName)
	{
		if (strAniName == ("0_money"))
		{
			mTreasureBox = TreasureBoxChance();
			if (mTreasureBox == true)
			{
				// The character idles while the box is on screen.
				spine_character.state.SetAnimation(0, "0_default", true);
				TreasureBoxCreate();
			}
			else 
			{
				GoldCreate();
			}
		}
		else if (strAniName == ("1_animation"))		// 플레이어가 할 차례
		{
			// animation stop
			mClickOFF = true;

			if (mTreasureBox == true)
			{
				StartCoroutine(TreasureBoxAcquisition());				
			}
			else
			{
				GoldAcquisition();
			}
		}
	}

    /// <summary>
    /// Shows one or two gold slots and starts their animators; the count set here also drives
    /// GoldAcquisition and oneGold_Plus.
    /// </summary>
    public void GoldCreate()
    {
		Main_script.Instance.SoundPlay((int)Sound_index.POP_1, "se_5");

		string EQUIPMENT_BUY	= StringBuilderManager.Instance.onStringBuilder(Prefs.EQUIPMENT_BUY, ((int)Equipment.JACKET).ToString());
        bool equipmentItem		= GameDataLoad.Instance.gameData.equipment_buy[EQUIPMENT_BUY];
		if (equipmentItem == true)
		{
			mGoldIndex			= 2;
		}
		else
		{
			mGoldIndex			= 1;
		}

		for (int i = 0; i < mGoldIndex; ++i)
		{
			GameObject ob_money_list		= ob_money[i];
			GameObject sp_gold				= ob_money_list.transform.FindChild("sp_gold").gameObject;
			sp_gold.SetActive(true);
			sp_gold.GetComponent<Animator>().Play(0);
		}
    }

    /// <summary>
    /// Shows one box, or two when pants are bought, each with its closed sprite, animation and
    /// particle, then starts the auto-removal timer.
    /// </summary>
    public void TreasureBoxCreate()
    {
		Main_script.Instance.SoundPlay((int)Sound_index.POP_1, "se_7");

		// 골드 확률

		string EQUIPMENT_BUY	= StringBuilderManager.Instance.onStringBuilder(Prefs.EQUIPMENT_BUY, ((int)Equipment.PANTS).ToString());
        bool equipmentItem		= GameDataLoad.Instance.gameData.equipment_buy[EQUIPMENT_BUY];
        if (equipmentItem == true)
        {
			mTreasureBoxIndex	= 2;
        }
        else
        {
			mTreasureBoxIndex	= 1;
        }

		for (int i = 0; i < mTreasureBoxIndex; ++i)
		{
			GameObject ob_money_list		= ob_money[i];
			GameObject sp_jewel_box			= ob_money_list.transform.FindChild("sp_jewel_box").gameObject;
			sp_jewel_box.SetActive(true);
			sp_jewel_box.GetComponent<UIButton>().normalSprite = "btn_box";
			sp_jewel_box.GetComponent<Animator>().Play(0);

			ParticleSystem mJewelBoxParticle = Prefab_script.Instance.mJewelBoxParticle;
			particlePlay(ob_money_list, mJewelBoxParticle, new Vector3(36, -21, 0));
		}
		StartCoroutine(TreaureBoxDelete());
    }

	/// <summary>
	/// Waits 5 seconds per box (e.g. 2 boxes wait 10 seconds). If fever is off and a box is still
	/// showing, it removes both and resumes work; during fever it ends without effect, and
	/// FeverTime(false) starts it again.
	/// </summary>
	IEnumerator TreaureBoxDelete()
	{
		float time				= 5 * mTreasureBoxIndex;
		yield return new WaitForSeconds(time);

		if (!Main_script.Instance.mFever)
		{
			if (sp_jewel_box[0].activeSelf == true || sp_jewel_box[1].activeSelf == true)
			{
				sp_jewel_box[0].SetActive(false);
				sp_jewel_box[1].SetActive(false);
				mAnimationFrame			= workSpeed();
				mAnimationName			= "1_animation";
				spine_character.state.SetAnimation(0, mAnimationName, true);
			}
		}
		
	}

	/// <summary>
	/// Pays one gold pickup: hides the spawned gold, credits the amount, shows it on the first
	/// slot's label, updates achievements and reopens input.
	/// </summary>
	public void GoldAcquisition()
	{
		Main_script.Instance.SoundPlay((int)Sound_index.POP_1, "se_6");

		for (int i = 0; i < mGoldIndex; ++i)
		{
			GameObject ob_money_list		= ob_money[i];
			GameObject sp_gold				= ob_money_list.transform.FindChild("sp_gold").gameObject;
			sp_gold.SetActive(false);
		}
		
		// The plus label always uses slot 0, whichever slot was clicked.
		GameObject sp_money					= ob_money[0];
		GameObject Label_plus				= sp_money.transform.FindChild("Label_plus").gameObject;

		long GoldNumber						= oneGold_Plus();
		Main_script.Instance.UserDatadSave("gold", GoldNumber);

        string strGold						= Main_script.Instance.ChangeNumberToString(GoldNumber);
		string strPlusGold					= StringBuilderManager.Instance.onStringBuilder("+", strGold);

		Label_plus.SetActive(true);
		Label_plus.GetComponent<UILabel>().text = strPlusGold;
		Label_plus.GetComponent<Animator>().Play(0); 

		Achievement_script.Instance.mDay_Gold_pickup++;
		Achievement_script.Instance.AccrueyAchievementSave(0, 1);
		Achievement_script.Instance.DayAchievementSave("gold_pickup");
		Achievement_script.Instance.DayAchievementCheck("gold_pickup");

		// Clears the lock set by CharacterCheck.
		mClickOFF = false;
	}
	
	/// <summary>
	/// Opens the clicked box and pays a random reward, then after 0.2 plus 0.9 seconds hides the
	/// box and reward and reopens input.
	/// </summary>
	IEnumerator TreasureBoxAcquisition()
	{
		Main_script.Instance.SoundPlay((int)Sound_index.POP_1, "se_8");

		Achievement_script.Instance.AccrueyAchievementSave(3, 1);
		Achievement_script.Instance.DayAchievementSave("teasureBox");
		Achievement_script.Instance.DayAchievementCheck("teasureBox");
		Achievement_script.Instance.DayAchievementCheck("day_all_clear");
		
		// 보물상자 습득
		GameObject sp_money					= ob_money[mClickType];
		GameObject sp_jewel_box				= sp_money.transform.FindChild("sp_jewel_box").gameObject;
		GameObject sp_jewel					= sp_money.transform.FindChild("sp_jewel").gameObject;
		GameObject Label_jewel				= sp_jewel.transform.FindChild("Label_jewel_number").gameObject;
		Label_jewel.transform.localRotation = Quaternion.Euler(0, mRotationY, 0);
		
		sp_jewel_box.GetComponent<UIButton>().normalSprite = "btn_box_open";

		string type		= JewelChance();
		// The gold reward is 50 times the base gold before the final doubling, ignoring slot
		// count, buff and critical.
		if (type == "gold")
		{
			long plusGold					= oneGold_Plus(false, true);
			Main_script.Instance.UserDatadSave("gold", plusGold);

			Label_jewel.SetActive(true);

			string strMoney = StringBuilderManager.Instance.onStringBuilder("+", Main_script.Instance.ChangeNumberToString(plusGold));
			Label_jewel.GetComponent<UILabel>().text = strMoney;
			Label_jewel.transform.GetComponent<UILabel>().fontSize = 15;
			// 위치 조절
			if (mRotationY == 0)
			{
				Label_jewel.transform.localPosition = new Vector3(10.4f, 19.5f, 0);
			}
			else
			{
				Label_jewel.transform.localPosition = new Vector3(-7.8f, 19.5f, 0);
			}


			sp_jewel.GetComponent<UISprite>().spriteName	= "p03_icon_02_gold";
		}
		else if (type == "jewel")
		{
            string EQUIPMENT_BUY = StringBuilderManager.Instance.onStringBuilder(Prefs.EQUIPMENT_BUY, ((int)Equipment.BELT).ToString());
            bool equipmentItem = GameDataLoad.Instance.gameData.equipment_buy[EQUIPMENT_BUY];
            // With the belt bought the box gives 2 jewels and an x2 label; otherwise it gives 1
            // jewel and no label.
            if (equipmentItem == true)
            {
				Label_jewel.SetActive(true);
				Label_jewel.GetComponent<UILabel>().text					= "x2";
				Label_jewel.transform.GetComponent<UILabel>().fontSize		= 20;
				Main_script.Instance.UserDatadSave("jewel", 2); 

				// 위치 조절
				if (mRotationY == 0)
				{
					Label_jewel.transform.localPosition				= new Vector3(18.5f, -8.6f, 0);
				}
				else
				{
					Label_jewel.transform.localPosition				= new Vector3(-16.2f, -8.6f, 0);
				}

            }
            else
            {
				Label_jewel.SetActive(false);
                Main_script.Instance.UserDatadSave("jewel", 1);
            }

			sp_jewel.GetComponent<UISprite>().spriteName = "p03_icon_03_gem";
        }
		else if (type == "video")
		{
			// The video reward shows the lock overlay and, once the box closes, opens the fever
			// popup unless fever is already on.
			Label_jewel.SetActive(false);
            sp_jewel.GetComponent<UISprite>().spriteName = "p03_icon_04_tv";
			Main_script.Instance.sp_lock.SetActive(true);
		}

		sp_jewel.SetActive(true);
		sp_jewel.GetComponent<Animator>().Play(0);

		yield return new WaitForSeconds(0.2f);

		ParticleSystem mJewelParticle = Prefab_script.Instance.mJewelParticle;
		particlePlay(sp_money, mJewelParticle, new Vector3(36, 45, 0));

		yield return new WaitForSeconds(0.9f);
		sp_jewel.SetActive(false);
		sp_jewel_box.SetActive(false);
		mClickOFF = false;

		if (type == "video" && !Main_script.Instance.mFever)
		{
			GameObject prefab_feverTime_popup = Prefab_script.Instance.prefab_feverTime_popup;
			Main_script.Instance.popupSetting(prefab_feverTime_popup, true, false);
		}
	}

	/// <summary>
	/// Spawns a copy of the particle prefab under the parent at the given local position; this
	/// method does not destroy it.
	/// </summary>
	public void particlePlay(GameObject _parent, ParticleSystem _particle, Vector3 position)
    {
        ParticleSystem ob_particle    = Instantiate(_particle) as ParticleSystem;
        ob_particle.transform.parent        = _parent.transform;
		ob_particle.transform.localPosition = position;
    }

	/// <summary>
	/// Fever: base times slots, doubled with shoes, then doubled again; base 10 with 2 slots and
	/// shoes gives 10×2×2×2 = 80. Box: base times 50 times 2, so base 10 gives 1000. Normal: base
	/// times slots, plus half by integer division with the gold buff, doubled on a critical, then
	/// doubled; base 10 with 1 slot goes 10, 15, 30, 60.
	/// </summary>
	public long oneGold_Plus(bool fever = false, bool treasurBox = false)
	{
		long result	= 0;
		
		if (fever == true)
		{
			result			= InGame_script.Instance.mOneGold * mGoldIndex;
			if (mFever_gold_x2 == true)
			{
				result *= 2;
			}
			return result * 2;
		}
		
		long onePlus	= 0;
		if (treasurBox == true)
		{
			onePlus			= InGame_script.Instance.mOneGold;
			onePlus			= onePlus * 50;
		}
		else
		{
			onePlus			= InGame_script.Instance.mOneGold * mGoldIndex;

			// 버프 골드 증가
			int Buff_Gold	= Main_script.Instance.Buff_TimeSum((int)BUFF_ITEM_TYPE.JEWEL);
			if (Buff_Gold > 0)
			{	
				long Gold_plus = onePlus / 2;
				onePlus = onePlus + Gold_plus;
			}

			// 황금 확률 검사
			bool check = criticalChance();
			if (check == true)
			{
				onePlus = onePlus * 2;
			}
		}

		return onePlus * 2;
	}

	/// <summary>
	/// Sets the Spine time scale and returns a loop count. At level 0 with no pet and no buff the
	/// scale is 0.5 plus 0 to 0.19 jitter. The pet adds 0.1 and draws 1 to 3 loops instead of 2 to
	/// 4, and the speed buff adds 0.5.
	/// </summary>
	public int workSpeed()
	{
		string EQUIPMENT_BUY	= StringBuilderManager.Instance.onStringBuilder(Prefs.EQUIPMENT_BUY, ((int)Equipment.PET).ToString());
        bool equipmentItem		= GameDataLoad.Instance.gameData.equipment_buy[EQUIPMENT_BUY];

        string REINFORCE_LEVEL	= StringBuilderManager.Instance.onStringBuilder(Prefs.REINFORCE_LEVEL, ((int)INGAME_COST.WORK_SPEED).ToString());
        // Level indexes the 20-row table, so it must be 0 to 19.
        int level				= GameDataLoad.Instance.gameData.reinforce_list[REINFORCE_LEVEL];

        // Only the third column of each row is read, as the base time scale.
        float[,] walkSpeed	= new float[20, 3] 
        {                                
                { 2,3,0.5f },{3,9,0.55f},{3,9,0.6f},{3,9,0.65f},                                
                { 3,8,0.7f },{3,8,0.75f},{3,8,0.8f },{ 3,7,0.85f},
                { 3,7,0.9f },{3,7,0.95f},{ 2,7,1.0f},{ 2,7,1.05f},
                { 2,7,1.1f },{ 2,6,1.15f},{2,6,1.2f },{ 2,6,1.25f},
                { 2,5,1.3f },{ 2,5,1.35f},{ 2,4,1.4f},{ 2,4,1.45f }                                
        };

		float itemSpeedPlus	= 0;
		int animationFrame		= 0;

		
		if(equipmentItem == true)
		{
			itemSpeedPlus		= 0.1f;			
			animationFrame		= UnityEngine.Random.Range(1, 4);
		}
		else 
		{
			animationFrame		= UnityEngine.Random.Range(2, 5);
		}
		
		// 버프 추가 조건		
		int Buff_SPEED			= Main_script.Instance.Buff_TimeSum((int)BUFF_ITEM_TYPE.WORK_SPEED);
		// Random.Range with ints excludes the maximum, so this gives 0 to 19 hundredths.
		float speedJitter	= UnityEngine.Random.Range(0, 20) / 100f;
		if(Buff_SPEED > 0)
		{
			spine_character.state.TimeScale = walkSpeed[level, 2] + 0.5f + itemSpeedPlus + speedJitter;
		}
		else 
		{
			spine_character.state.TimeScale = walkSpeed[level, 2] + speedJitter + itemSpeedPlus;
		}

		return animationFrame;
	}
	
	/// <summary>
	/// Returns true on a critical hit. Range(0,100) gives 0 to 99 and the test is &lt;=, so a ratio
	/// of 10 hits 11 times in 100, and with the buff's extra 10 a ratio of 20 hits 21 times in 100.
	/// Reinforce level must be 0 to 19 and study level 0 to 10.
	/// </summary>
	public bool criticalChance()
	{
        string REINFORCE_LEVEL		= StringBuilderManager.Instance.onStringBuilder(Prefs.REINFORCE_LEVEL, ((int)INGAME_COST.CRITICAL).ToString());
        int reinforceLevel					= GameDataLoad.Instance.gameData.reinforce_list[REINFORCE_LEVEL];

        string STUDY_ABILITY_LEVEL	= StringBuilderManager.Instance.onStringBuilder(Prefs.STUDY_ABILITY_LEVEL, ((int)STUDY_ABILITY.CRITICAL).ToString());
        int studyLevel					= GameDataLoad.Instance.gameData.study_ability_level[STUDY_ABILITY_LEVEL];

        int[] reinforceChance  = { 10, 11, 12, 13, 14, 15, 16, 17, 18, 19,20, 21, 22, 23, 24, 25, 26, 27, 28, 30 };
        int[] studyChance  = { 0, 2, 4, 6, 8, 10, 12, 14, 16, 18, 20 };

		// 골드 버프 상승
		int Buff_Critical			= Main_script.Instance.Buff_TimeSum((int)BUFF_ITEM_TYPE.XPCLICK);
		int checkRatio			= 0;
		if (Buff_Critical > 0)
		{
			checkRatio			= reinforceChance[reinforceLevel] + studyChance[studyLevel] + 10;
		}
		else
		{
			checkRatio			= reinforceChance[reinforceLevel] + studyChance[studyLevel];
		}
		int chance              = UnityEngine.Random.Range(0, 100);
		if (chance <= checkRatio)
		{
			// 황금 입자
			ParticleSystem mCriticalParticle = Prefab_script.Instance.mCriticalParticle;
			particlePlay(this.gameObject, mCriticalParticle, new Vector3(49, -40, 0));
			return true;
		}
		return false;
	}

	/// <summary>
	/// Rolls out of 1000 with &lt;=: at both levels 0 the ratio is 1, so rolls 0 and 1 hit, 2 in
	/// 1000. Never gives a box at the gold cap. Reinforce level must be 0 to 19 and study level 0
	/// to 11.
	/// </summary>
	public bool TreasureBoxChance()
	{
		// 훈련 및 강화 계산
		string REINFORCE_LEVEL = StringBuilderManager.Instance.onStringBuilder(Prefs.REINFORCE_LEVEL, ((int)INGAME_COST.TREASURE_BOX).ToString());
        int reinforceLevel = GameDataLoad.Instance.gameData.reinforce_list[REINFORCE_LEVEL];
        string STUDY_ABILITY_LEVEL = StringBuilderManager.Instance.onStringBuilder(Prefs.STUDY_ABILITY_LEVEL, ((int)STUDY_ABILITY.TREASURE_BOX).ToString());
        int studyLevel = GameDataLoad.Instance.gameData.study_ability_level[STUDY_ABILITY_LEVEL];

        int[] reinforceChance  = { 1, 4, 7, 10, 13, 16, 19, 22, 25, 28, 31, 34, 37, 40, 43, 46, 49, 52, 55, 58 };
        int[] studyChance  = { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11};

		int checkRatio = reinforceChance[reinforceLevel] + studyChance[studyLevel];
		int chance = UnityEngine.Random.Range(0, 1000);
		if (chance <= checkRatio)
		{
			if (mGold_Max) return false;
			else return true;
		}

		return false;
	}

	/// <summary>
	/// Draws 0 to 9: 0 to 2 gives gold (3 in 10), 3 to 6 gives a jewel (4 in 10), and 7 to 9 gives
	/// video (3 in 10).
	/// </summary>
	public string JewelChance()
	{
		// 재화종류 결정 - Item ex) Gold, Gem, Tv등등
		int KindCheck = UnityEngine.Random.Range(0, 10);
		
		if (KindCheck < 3)		{	return "gold";	}
		else if (KindCheck < 7)	{	return "jewel";	}
		else					{	return "video";	}
	}

	/// <summary>
	/// Polls forever in 0.3-second steps, so mGold_Max can trail the stored gold by up to that
	/// long.
	/// </summary>
	IEnumerator GoldMaxCheck()
	{
		while (true)
		{
			if (GameDataLoad.Instance.mGoldMax <= GameDataLoad.Instance.gameData.gold)
			{
				mGold_Max = true;
			}
			else
			{
				mGold_Max = false;
			}
			yield return new WaitForSeconds(0.3f);
		}
	}
}
