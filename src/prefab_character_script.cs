/*
 * Runs one worker character drawn with a Spine skeleton through a loop of animations: a randomly
 * numbered work animation, an idle "0_default" animation that drops gold or a treasure box into
 * one or two slots, and a "0_money" pickup animation that pays out the reward. OnComplete, the
 * Spine Complete handler, acts as the state machine: it counts loops and calls CharacterCheck to
 * pick the next animation. CharacterCheck sets playback speed and spawns or collects drops. Clicks
 * and hovers start a pickup only while mClickOFF is false and no fever is running. FeverTime swaps
 * in a faster mode that pays gold on every work loop and afterwards restores the saved animation,
 * while a coroutine started in Start keeps mGold_Max current.
 */
using UnityEngine;
using System.Collections;

public class prefab_character_script : MonoBehaviour
{
    public Spine.Unity.SkeletonAnimation spine_character;

    /// <summary>
    /// Shown only during fever; its children sp_gold_1, sp_gold_2 and ob_Label_gold are looked up
    /// by name.
    /// </summary>
    public GameObject ob_fever_gold;
    public GameObject ob_money_obj;
    /// <summary>
    /// Two drop slots, indexes 0 and 1; each is searched by name for children sp_gold,
    /// sp_jewel_box, sp_jewel and Label_plus, so those names must exist.
    /// </summary>
    public GameObject[] ob_money;

    /// <summary>
    /// Read through activeSelf to tell whether a drop is still waiting on screen; TreaureBoxDelete
    /// also hides the boxes directly.
    /// </summary>
    public GameObject[] sp_jewel_box;
    public GameObject[] sp_gold;

    /// <summary>
    /// Number of gold slots filled per drop, 2 with the jacket bought and otherwise 1; it also
    /// multiplies the gold paid in oneGold_Plus.
    /// </summary>
    int mGoldIndex = 1;
    /// <summary>
    /// Zero-based slot taken from the clicked button's parent name; it chooses which ob_money slot
    /// the treasure box opens in.
    /// </summary>
    int mClickType;
    /// <summary>
    /// Boxes spawned, 1 or 2; TreaureBoxDelete waits 5 seconds per box before removing them.
    /// </summary>
    int mTreasureBoxIndex;
    /// <summary>
    /// Counts idle loop completions between automatic pickups; it is never reset except when a
    /// pickup fires.
    /// </summary>
    int mDefaultLoopCount;

	/// <summary>
	/// Spine skin name applied before every animation change in this class.
	/// </summary>
	string mSkinNumber = "0";
	/// <summary>
	/// The work animation to return to after fever, level-up or box removal.
	/// </summary>
	string mAnimationName = string.Empty;
	/// <summary>
	/// How many work loops play before the character goes idle; it comes from workSpeed.
	/// </summary>
	int mAnimationFrame = 4;
    /// <summary>
    /// Random 1 to 5, used as the prefix of the "N_animation" work animation name.
    /// </summary>
    int mAniNumber;
    /// <summary>
    /// Either 0 or -180, set by characterSetting; it decides how labels are mirrored and placed.
    /// </summary>
    float mRotationY;

    bool mFeverTime;

    bool mTreasureBox;
    /// <summary>
    /// Blocks clicks and hovers from the moment a pickup starts until its reward has been shown.
    /// </summary>
    bool mClickOFF;
    /// <summary>
    /// True when the shoes are bought; it doubles fever gold.
    /// </summary>
    bool mFever_gold_x2;

    /// <summary>
    /// True while stored gold has reached the cap; GoldMaxCheck refreshes it every 0.3 seconds.
    /// </summary>
    bool mGold_Max;

    /// <summary>
    /// Kept so FeverTime(false) can stop the label coroutine started when fever began.
    /// </summary>
    Coroutine mFeverLabel;

    void Start()
    {
        // The money animator stays off until a click or hover on gold while the cap is reached
        // turns it on.
        Animator ani = ob_money_obj.GetComponent<Animator>();
        ani.enabled = false;

        // Polls the gold cap for as long as this object runs.
        StartCoroutine(GoldMaxCheck());
    }

    
    public void OnClick_button(GameObject _button)
    {
        if (mClickOFF || Main_script.Instance.mFever)
        {
            return;
        }

        GameObject parent = _button.transform.parent.gameObject;

        // The last character of the parent's name must be a digit; for example, a name ending in
        // "2" gives slot 1. int.Parse throws on anything else.
        mClickType = int.Parse(parent.name.Substring(parent.name.Length - 1, 1)) - 1;

        // At the gold cap, clicking gold plays the money animation as feedback instead of
        // collecting.
        if (_button.name == "sp_gold")
        {
            if (!mGold_Max)
            {
                CharacterCheck("0_money");
            }
            else
            {
                Animator ani = ob_money_obj.GetComponent<Animator>();
                ani.enabled = true;
                ani.Play(0);
            }
        }
        else if (_button.name == "sp_jewel_box")
        {
            // Set before CharacterCheck so the pickup branch uses the slower box speed and
            // AcquisitionDelay opens the box instead of collecting gold.
            mTreasureBox = true;
            CharacterCheck("0_money");
        }
    }

    public void OnHover(GameObject _button)
    {
        if (mClickOFF || Main_script.Instance.mFever)
        {
            return;
        }

        // Hover handles gold only and does not set mClickType, so boxes open only through
        // OnClick_button.
        if (_button.name == "sp_gold")
        {
            if (!mGold_Max)
            {
                CharacterCheck("0_money");
            }
            else
            {
                Animator ani = ob_money_obj.GetComponent<Animator>();
                ani.enabled = true;
                ani.Play(0);
            }
        }

    }

    public void FeverTime(bool _feverTime)
    {
        mFeverTime = _feverTime;

        if (mFeverTime)
        {
            // Saves the running animation so fever end can restore it.
            mAnimationName = spine_character.AnimationName;

            // CharacterCheck leaves the time scale alone for work animation names, so this 2.5
            // stays in force for the whole fever.
            spine_character.state.TimeScale = 2.5f;
            string feverAnimation = StringBuilderManager.Instance.onStringBuilder(mAniNumber.ToString(), "_animation");
            CharacterCheck(feverAnimation);

            // If fever began during a pickup, the work animation is restored afterwards instead of
            // the pickup animation.
            if (mAnimationName.Contains("0_money"))
            {
                mAnimationName = feverAnimation;
            }

            // The normal drop slots are hidden; the fever gold group stands in for them.
            ob_money[0].SetActive(false);
            ob_money[1].SetActive(false);

            ob_fever_gold.SetActive(true);

            GameObject sp_gold_1 = ob_fever_gold.transform.FindChild("sp_gold_1").gameObject;
            GameObject sp_gold_2 = ob_fever_gold.transform.FindChild("sp_gold_2").gameObject;

            string equipmentKey = StringBuilderManager.Instance.onStringBuilder(Prefs.EQUIPMENT_BUY, ((int)Equipment.JACKET).ToString());
            bool equipmentItem = GameDataLoad.Instance.gameData.equipment_buy[equipmentKey];

            // The second fever gold sprite appears only when the jacket is owned.
            if (equipmentItem)
            {
                sp_gold_1.SetActive(true);
                sp_gold_2.SetActive(true);
            }
            else
            {
                sp_gold_1.SetActive(true);
            }

            mFeverLabel = StartCoroutine(Fever_LabelGoldAniStart());
        }
        else
        {
            // Clicks are enabled again unconditionally when fever ends.
            mClickOFF = false;

            ob_money[0].SetActive(true);
            ob_money[1].SetActive(true);

            // Stale "+gold" text is hidden so it does not reappear when the slots are shown again.
            GameObject plus_0 = ob_money[0].transform.FindChild("Label_plus").gameObject;
            GameObject plus_1 = ob_money[1].transform.FindChild("Label_plus").gameObject;

            plus_0.SetActive(false);
            plus_1.SetActive(false);

            ob_fever_gold.SetActive(false);

            // Stops the label reveal in case fever ended before every label was shown.
            StopCoroutine(mFeverLabel);

            GameObject ob_Label_gold = ob_fever_gold.transform.FindChild("ob_Label_gold").gameObject;

            // All labels are hidden so the next fever reveals them again one by one.
            for (int i = 0; i < ob_Label_gold.transform.childCount; i++)
            {
                GameObject Label_gold = ob_Label_gold.transform.GetChild(i).gameObject;
                Label_gold.SetActive(false);

            }
            // A removal timer that ran out during fever gave up without hiding the boxes, so a new
            // one is started here.
            if (mTreasureBox)
            {
                StartCoroutine(TreaureBoxDelete());
            }

			// Recomputes the loop count and resets the time scale from fever's 2.5 to the work
			// speed.
			mAnimationFrame = workSpeed();
			spine_character.state.SetAnimation(0, mAnimationName, true);
        }
    }

    IEnumerator Fever_LabelGoldAniStart()
    {
        // The amount is computed once, so every label shows the same value even if the gold rate
        // changes during fever.
        long plusGold = oneGold_Plus(true);
        string strGold = Main_script.Instance.ChangeNumberToString(plusGold);
        string strPlusGold = StringBuilderManager.Instance.onStringBuilder("+", strGold);

        GameObject ob_Label_gold = ob_fever_gold.transform.FindChild("ob_Label_gold").gameObject;

        // For characters that are not flipped, the label group is mirrored and shifted so that its
        // text reads correctly on screen; for flipped ones it stays as placed.
        if (mRotationY == 0)
        {
            ob_Label_gold.transform.localRotation = Quaternion.Euler(0, -180, 0);
            ob_Label_gold.transform.localPosition = new Vector3(130, 0, 0);
        }
        else
        {
            ob_Label_gold.transform.localRotation = Quaternion.Euler(0, 0, 0);
            ob_Label_gold.transform.localPosition = new Vector3(0, 0, 0);
        }

        // Labels appear one every 0.2 seconds; with three children, the last appears 0.4 seconds
        // after the first.
        for (int i = 0; i < ob_Label_gold.transform.childCount; i++)
        {
            GameObject Label_gold = ob_Label_gold.transform.GetChild(i).gameObject;
            Label_gold.SetActive(true);
            Label_gold.GetComponent<UILabel>().text = strPlusGold;
            yield return new WaitForSeconds(0.2f);
        }

    }

    public void characterSetting(int _characterNumber, bool _particle = false)
    {
        string equipmentKey = StringBuilderManager.Instance.onStringBuilder(Prefs.EQUIPMENT_BUY, ((int)Equipment.SHOES).ToString());
        // Reads the shoes purchase once per setup; oneGold_Plus uses it to double fever gold.
        mFever_gold_x2 = GameDataLoad.Instance.gameData.equipment_buy[equipmentKey];

        for (int i = 0; i < 2; i++)
        {
            GameObject ob_money = this.ob_money[i];
            // Stops any drop and label animation left over before the character is set up again.
            ob_money.transform.FindChild("sp_gold").gameObject.GetComponent<Animator>().Stop();
            ob_money.transform.FindChild("sp_jewel_box").gameObject.GetComponent<Animator>().Stop();
            ob_money.transform.FindChild("sp_jewel").gameObject.GetComponent<Animator>().Stop();
            GameObject Label_plus = ob_money.transform.FindChild("Label_plus").gameObject;

            Label_plus.GetComponent<Animator>().Stop();
            // Characters 0, 2, 7, 8 and 9 get -180, which later mirrors labels and picks the
            // left-hand label offsets in TreasureBoxAcquisition.
            switch (_characterNumber)
            {
                case 2:
                case 8:
                case 9:
                case 7:
                case 0:
                    mRotationY = -180;
                    Label_plus.transform.localRotation = Quaternion.Euler(0, -180, 0);
                    break;
                default:
                    mRotationY = 0;
                    Label_plus.transform.localRotation = Quaternion.Euler(0, 0, 0);
                    break;
            }
        }

        if (_particle)
        {
            ParticleSystem particle = Prefab_script.Instance.mCharacterParticle;
            particlePlay(gameObject, particle, new Vector3(-5, -70, 0));
        }

        // OnComplete must be attached to the skeleton's state, or loop counting never moves the
        // character between animations.
        spine_character.Initialize(true);
        spine_character.state.Complete += OnComplete;

        // The integer Random.Range excludes its maximum, so this yields 1 to 5.
        mAniNumber = Random.Range(1, 6);
        mSkinNumber = SkinList_script.Instance.Skin_number().ToString();
        // workSpeed also sets the time scale, and CharacterCheck keeps it because a work animation
        // name changes no speed.
        mAnimationFrame = workSpeed();
        string strAniName = StringBuilderManager.Instance.onStringBuilder(mAniNumber.ToString(), "_animation");
        mAnimationName = strAniName;
        CharacterCheck(strAniName);

        AnimationReLoad();
    }
    /// <summary>
    /// Rebuilds the skeleton, attaches OnComplete and replays mAnimationName in a loop on track 0;
    /// characterSetting ends with it and other code may call it directly.
    /// </summary>
    public void AnimationReLoad()
    {
        spine_character.Initialize(true);
        spine_character.state.Complete += OnComplete;
        spine_character.initialSkinName = mSkinNumber;
        spine_character.state.SetAnimation(0, mAnimationName, true);
    }

    void OnComplete(Spine.AnimationState state, int trackIndex, int loopCount)
    {
        // The current animation is identified by searching the track entry's text for a name
        // fragment, so the branch order decides which fragment wins.
        if (state.GetCurrent(trackIndex).ToString().Contains("_animation"))
        {
            // During fever each work loop pays fever gold and the character never switches to
            // idle.
            if (mFeverTime)
            {
                long plusGold = oneGold_Plus(true);
                Main_script.Instance.UserDatadSave("gold", plusGold);
            }
            else if (loopCount == mAnimationFrame)
            {
                CharacterCheck("0_default");
            }
        }
        else if (state.GetCurrent(trackIndex).ToString().Contains("0_default"))
        {
            // Idle waits with no automatic pickup while a box is out or gold is at the cap.
            if (mTreasureBox || mGold_Max)
            {
                return;
            }
            if (Main_script.Instance.mFever)
            {
                return;
            }

            // In the tutorial before step 2, the player must pick up drops by hand.
            if (GameDataLoad.Instance.gameData.tutorial && Main_script.Instance.mTutorial_Next_Index < 2)
            {
                return;
            }

            // The counter starts at 0, so the first automatic pickup comes on the fourth idle
            // completion. The increment below leaves the counter at 1, so later pickups come after
            // three completions.
            if (mDefaultLoopCount == 3)
            {
                mDefaultLoopCount = 0;
                CharacterCheck("0_money");
            }

            mDefaultLoopCount++;
        }
        else if (state.GetCurrent(trackIndex).ToString().Contains("0_money"))
        {
            // Only the first completed pickup loop acts; later completions of the same animation
            // are ignored.
            if (loopCount == 1)
            {
                if (Main_script.Instance.mTutorial_Fever)
                {
                    Main_script.Instance.mTutorial_Fever = false;
                    StartCoroutine(InGame_script.Instance.feverTimeStart());
                }

                // With a box still shown, the character returns to idle through SetAnimation
                // directly, so CharacterCheck rolls no new drop.
                if (sp_jewel_box[0].activeSelf || sp_jewel_box[1].activeSelf)
                {
                    spine_character.initialSkinName = mSkinNumber;
                    spine_character.state.SetAnimation(0, "0_default", true);
                }
                else
                {
                    if (GameDataLoad.Instance.gameData.tutorial && Main_script.Instance.mTutorial_Next_Index == 2)
                    {
                        Main_script.Instance.NextTutorial();
                    }

                    // Starts a new work cycle with a fresh loop count, speed and animation number.
                    mAnimationFrame = workSpeed();
                    mAniNumber = Random.Range(1, 6);
                    string strAniName = StringBuilderManager.Instance.onStringBuilder(mAniNumber.ToString(), "_animation");
                    CharacterCheck(strAniName);
                }
            }
        }
        else if (state.GetCurrent(trackIndex).ToString().Contains("0_levelup"))
        {
            // After three level-up loops the character resumes; SetAnimation is called directly,
            // so no drop is spawned and no pickup starts.
            if (loopCount == 3)
            {
                // Any drop still on screen sends the character to idle, where it waits; otherwise
                // a new work animation is picked.
                if (sp_jewel_box[0].activeSelf || sp_jewel_box[1].activeSelf || sp_gold[0].activeSelf || sp_gold[1].activeSelf)
                {
                    mAnimationName = "0_default";
                }
                else
                {
                    mAnimationFrame = workSpeed();
                    mAniNumber = Random.Range(1, 6);
                    mAnimationName = StringBuilderManager.Instance.onStringBuilder(mAniNumber.ToString(), "_animation");
                }

                spine_character.state.SetAnimation(0, mAnimationName, true);
            }
        }
    }

    /// <summary>
    /// Switches to an animation and runs its side effects: idle rolls and spawns a box or gold,
    /// pickup locks clicks, sets speed and schedules collection, and any other name just plays. The
    /// skin is applied before the animation loops on track 0.
    /// </summary>
    public void CharacterCheck(string strAniName)
    {
        if (strAniName == "0_default")
        {
            spine_character.state.TimeScale = 1.0f;

            // Overwritten at every idle start, so it describes the drop now on screen.
            mTreasureBox = TreasureBoxChance();

            if (mTreasureBox)
            {
                TreasureBoxCreate();
            }
            else
            {
                GoldCreate();
            }
        }
        else if (strAniName == "0_money")// 돈이 드랍 될 때
        {
            mClickOFF = true;
            if (mTreasureBox)
            {
                // Box pickups play slower than gold pickups, 0.9 against 1.5.
                spine_character.state.TimeScale = 0.9f;
            }
            else
            {
                spine_character.state.TimeScale = 1.5f;
            }
            // The reward is collected 0.1 seconds after the pickup animation starts.
            StartCoroutine(AcquisitionDelay());
        }

        spine_character.initialSkinName = mSkinNumber;
        spine_character.state.SetAnimation(0, strAniName, true);
    }

    public void LevelUpAnimation(bool feverTime)
    {
        ParticleSystem particle = Prefab_script.Instance.mCharacterParticle;
        particlePlay(gameObject, particle, new Vector3(-5, -70, 0));

        // During fever only the particle plays, so the fever animation and speed keep running.
        if (feverTime)
        {
            return;
        }

        spine_character.state.TimeScale = 1.0f;
        spine_character.state.SetAnimation(0, "0_levelup", true);
    }

    public void GoldCreate()
    {
        Main_script.Instance.SoundPlay((int)Sound_index.POP_1, "se_5");

        // Advances the tutorial when its step index reads -1 as gold drops.
        if (GameDataLoad.Instance.gameData.tutorial && Main_script.Instance.getTutorialNextIndex() == -1)
        {
            Main_script.Instance.NextTutorial();
        }

        string equipmentKey = StringBuilderManager.Instance.onStringBuilder(Prefs.EQUIPMENT_BUY, ((int)Equipment.JACKET).ToString());
        bool equipmentItem = GameDataLoad.Instance.gameData.equipment_buy[equipmentKey];

        // The jacket fills both slots; mGoldIndex then also doubles the pickup amount in
        // oneGold_Plus.
        if (equipmentItem)
        {
            mGoldIndex = 2;
        }
        else
        {
            mGoldIndex = 1;
        }
        for (int i = 0; i < mGoldIndex; i++)
        {
            GameObject ob_money = this.ob_money[i];
            GameObject sp_gold = ob_money.transform.FindChild("sp_gold").gameObject;
            sp_gold.SetActive(true);
            sp_gold.GetComponent<Animator>().Play(0);
        }
    }

    public void TreasureBoxCreate()
    {
        Main_script.Instance.SoundPlay((int)Sound_index.POP_1, "se_7");

        string equipmentKey = StringBuilderManager.Instance.onStringBuilder(Prefs.EQUIPMENT_BUY, ((int)Equipment.PANTS).ToString());
        bool equipmentItem = GameDataLoad.Instance.gameData.equipment_buy[equipmentKey];

        if (equipmentItem)
        {
            mTreasureBoxIndex = 2;
        }
        else
        {
            mTreasureBoxIndex = 1;
        }
        for (int i = 0; i < mTreasureBoxIndex; i++)
        {
            GameObject ob_money = this.ob_money[i];
            GameObject ob_jewel_box = ob_money.transform.FindChild("sp_jewel_box").gameObject;

            ob_jewel_box.SetActive(true);

            UIButton btn = ob_jewel_box.GetComponent<UIButton>();

            // The sprite is reset to the closed box because TreasureBoxAcquisition switches it to
            // the open one.
            btn.normalSprite = "btn_box";
            ob_jewel_box.GetComponent<Animator>().Play(0);
            ParticleSystem particle = Prefab_script.Instance.mJewelBoxParticle;
            particlePlay(ob_money, particle, new Vector3(36, -21, 0));

        }
        // Boxes not opened in time are removed by this timer.
        StartCoroutine(TreaureBoxDelete());
    }

    IEnumerator TreaureBoxDelete()
    {
        // For example, two boxes stay for 10 seconds.
        float time = 5 * mTreasureBoxIndex;
        yield return new WaitForSeconds(time);

        // During fever the boxes stay; FeverTime(false) starts a new timer.
        if (Main_script.Instance.mFever)
        {
            yield break;
        }

        // Acts only when a box is still showing; both slots are hidden and a work animation
        // resumes without rolling a new drop.
        if (sp_jewel_box[0].activeSelf || sp_jewel_box[1].activeSelf)
        {
            sp_jewel_box[0].SetActive(false);
            sp_jewel_box[1].SetActive(false);
            mAnimationFrame = workSpeed();
            mAniNumber = Random.Range(1, 6);
            string strAniName = StringBuilderManager.Instance.onStringBuilder(mAniNumber.ToString(), "_animation");
            mAnimationName = strAniName;
            spine_character.state.SetAnimation(0, mAnimationName, true);
        }
    }

    IEnumerator AcquisitionDelay()
    {
        yield return new WaitForSeconds(0.1f);

        // mTreasureBox decides what the pickup collects, a box opening or gold.
        if (mTreasureBox)
        {
            Main_script.Instance.SoundPlay((int)Sound_index.POP_1, "se_8");
            StartCoroutine(TreasureBoxAcquisition());
        }
        else
        {
            Main_script.Instance.SoundPlay((int)Sound_index.POP_1, "se_6");
            GoldAcquisition();
        }
    }

    public void GoldAcquisition()
    {
        // Hides only the slots GoldCreate filled, since both use mGoldIndex.
        for (int i = 0; i < mGoldIndex; i++)
        {
            GameObject ob_money = this.ob_money[i];
            GameObject sp_gold = ob_money.transform.FindChild("sp_gold").gameObject;
            sp_gold.SetActive(false);
        }

        // The total is shown once, on the first slot's label, even when two slots dropped gold.
        GameObject firstMoney = this.ob_money[0];
        GameObject plus = firstMoney.transform.FindChild("Label_plus").gameObject;
        long plusGold = 0;

        // At tutorial step 2 the pickup pays the full gold cap and counts toward no achievement.
        if (GameDataLoad.Instance.gameData.tutorial && Main_script.Instance.mTutorial_Next_Index == 2)
        {
            plusGold = GameDataLoad.Instance.mGoldMax;
            Main_script.Instance.UserDatadSave("gold", plusGold);
        }
        else
        {
            plusGold = oneGold_Plus();
            Main_script.Instance.UserDatadSave("gold", plusGold);

            Achievement_script.Instance.mDay_Gold_pickup++;
            Achievement_script.Instance.AccrueyAchievementSave(0, 1);
            Achievement_script.Instance.DayAchievementSave("gold_pickup");
            Achievement_script.Instance.DayAchievementCheck("gold_pickup");
        }

        string strGold = Main_script.Instance.ChangeNumberToString(plusGold);

        string strPlusGold = StringBuilderManager.Instance.onStringBuilder("+", strGold);

        plus.SetActive(true);
        plus.GetComponent<UILabel>().text = strPlusGold;

        plus.GetComponent<Animator>().Play(0);
        // Clicks are enabled again only after the reward is credited and shown.
        mClickOFF = false;
    }

    IEnumerator TreasureBoxAcquisition()
    {
        // Achievements count the box before its contents are rolled.
        Achievement_script.Instance.AccrueyAchievementSave(3, 1);
        Achievement_script.Instance.DayAchievementSave("teasureBox");
        Achievement_script.Instance.DayAchievementCheck("teasureBox");
        Achievement_script.Instance.DayAchievementCheck("day_all_clear");

        // In this class, box pickups start only from OnClick_button, which sets mClickType first.
        GameObject sp_money = this.ob_money[mClickType];
        GameObject sp_jewel_box = sp_money.transform.FindChild("sp_jewel_box").gameObject;
        GameObject sp_jewel = sp_money.transform.FindChild("sp_jewel").gameObject;
        GameObject ob_plus = sp_jewel.transform.FindChild("Label_jewel_number").gameObject;

        // The jewel label is turned to match the character's facing.
        ob_plus.transform.localRotation = Quaternion.Euler(0, mRotationY, 0);

        sp_jewel_box.GetComponent<UIButton>().normalSprite = "btn_box_open";

        string type = JewelChance();

        if (type == "gold")
        {
            // Box gold is 50 times one gold, with no slot count, buff or critical applied.
            long plusGold = oneGold_Plus(false, true);
            Main_script.Instance.UserDatadSave("gold", plusGold);
            ob_plus.SetActive(true);
            ob_plus.GetComponent<UILabel>().text = StringBuilderManager.Instance.onStringBuilder("+", Main_script.Instance.ChangeNumberToString(plusGold));
            ob_plus.transform.GetComponent<UILabel>().fontSize = 15;

            // The label offset depends on facing, with the right-hand position for unflipped
            // characters.
            if(mRotationY == 0)
            {
                ob_plus.transform.localPosition = new Vector3(10.4f, 19.5f, 0);
            }
            else
            {
                ob_plus.transform.localPosition = new Vector3(-7.8f, 19.5f, 0);
            }

            sp_jewel.GetComponent<UISprite>().spriteName = "p03_icon_02_gold";
        }
        else if (type == "jewel")
        {
            string equipmentKey = StringBuilderManager.Instance.onStringBuilder(Prefs.EQUIPMENT_BUY, ((int)Equipment.BELT).ToString());
            bool equipmentItem = GameDataLoad.Instance.gameData.equipment_buy[equipmentKey];

            // The belt gives two jewels and shows "x2"; without it the player gets one jewel and
            // no label.
            if (equipmentItem)
            {
                ob_plus.SetActive(true);
                ob_plus.GetComponent<UILabel>().text = "x2";
                ob_plus.transform.GetComponent<UILabel>().fontSize = 20;
                Main_script.Instance.UserDatadSave("jewel", 2);

                if (mRotationY == 0)
                {
                    ob_plus.transform.localPosition = new Vector3(18.5f, -8.6f, 0);
                }
                else
                {
                    ob_plus.transform.localPosition = new Vector3(-16.2f, -8.6f, 0);
                }
            }
            else
            {
                ob_plus.SetActive(false);
                Main_script.Instance.UserDatadSave("jewel", 1);
            }

            sp_jewel.GetComponent<UISprite>().spriteName = "p03_icon_03_gem";
        }
        else if (type == "video")
        {
            // A video result pays nothing here; it shows the lock, and a fever popup opens after
            // the animation.
            ob_plus.SetActive(false);

            Main_script.Instance.sp_lock.SetActive(true);

            sp_jewel.GetComponent<UISprite>().spriteName = "p03_icon_04_tv";
        }

        sp_jewel.SetActive(true);

        sp_jewel.GetComponent<Animator>().Play(0);

        // The particle follows 0.2 seconds after the jewel appears, and the jewel and box are
        // hidden 0.9 seconds later.
        yield return new WaitForSeconds(0.2f);
        ParticleSystem particle = Prefab_script.Instance.mJewelParticle;
        particlePlay(sp_money, particle, new Vector3(36, 45, 0));
        yield return new WaitForSeconds(0.9f);

        sp_jewel.SetActive(false);
        sp_jewel_box.SetActive(false);
        mClickOFF = false;

        // The popup is skipped when fever has already started during the animation.
        if (type == "video" && !Main_script.Instance.mFever)
        {
            GameObject prefab_feverTime_popup = Prefab_script.Instance.prefab_feverTime_popup;
            Main_script.Instance.popupSetting(prefab_feverTime_popup, true);
        }
    }

    /// <summary>
    /// Instantiates a copy of the given particle system, parents it to _parent and places it at the
    /// local offset.
    /// </summary>
    public void particlePlay(GameObject _parent, ParticleSystem _particle, Vector3 position)
    {
        ParticleSystem particle = (ParticleSystem)UnityEngine.Object.Instantiate(_particle);
        particle.transform.parent = _parent.transform;
        particle.transform.localPosition = position;
    }


    public long oneGold_Plus(bool fever = false, bool treasurBox = false)
    {
        // Fever pay is one gold times the slot count, doubled with the shoes. For example, 100
        // gold with 2 slots and the shoes gives 400.
        if (fever)
        {
            long fever_gold = InGame_script.Instance.mOneGold * mGoldIndex;
            if (mFever_gold_x2)
            {
                fever_gold *= 2;
            }
            return fever_gold;
        }

        long plusGold = 0;
        if (!treasurBox)
        {
            // Normal pay: 100 with 2 slots is 200, the buff adds half using integer division to
            // give 300, and a critical doubles it to 600. With 101, half is 50.
            plusGold = InGame_script.Instance.mOneGold * mGoldIndex;
            int buffTime = Main_script.Instance.Buff_TimeSum((int)BUFF_ITEM_TYPE.JEWEL);

            if (buffTime > 0)
            {
                long buffGold = plusGold / 2;
                plusGold += buffGold;
            }

            if (criticalChance())
            {
                plusGold *= 2;
            }
        }
        else
        {
            // For example, 100 one gold gives a box worth 5000.
            plusGold = InGame_script.Instance.mOneGold;
            plusGold *= 50;
        }

        return plusGold;
    }

    /// <summary>
    /// Returns the number of work loops to play before idle and, as a side effect, sets the
    /// skeleton's time scale. Both come from the row for the work-speed reinforce level, which must
    /// be 0 to 19 or the indexing throws.
    /// </summary>
    public int workSpeed()
    {
        string equipmentKey = StringBuilderManager.Instance.onStringBuilder(Prefs.EQUIPMENT_BUY, ((int)Equipment.PET).ToString());
        bool equipmentItem = GameDataLoad.Instance.gameData.equipment_buy[equipmentKey];

        string strReinforLevel = StringBuilderManager.Instance.onStringBuilder(Prefs.REINFORCE_LEVEL, ((int)INGAME_COST.WORK_SPEED).ToString());
        int reinforceLevel = GameDataLoad.Instance.gameData.reinforce_list[strReinforLevel];

        // Each row holds the minimum loops, the exclusive maximum loops and the base time scale
        // for one reinforce level.
        float[,] workSpeedTable =
        {
            {3.0f,10.0f, 1.00f},//0
			{3.0f,9.0f, 1.03f},//1
			{3.0f,9.0f, 1.06f},//2
			{3.0f,9.0f, 1.10f},//3
			{3.0f,8.0f, 1.13f},//4
			{3.0f,8.0f, 1.16f},//5
			{3.0f,8.0f, 1.20f},//6
			{3.0f,7.0f, 1.23f},//7
			{3.0f,7.0f, 1.26f},//8
			{3.0f,7.0f, 1.30f},//9
			{2.0f,7.0f, 1.33f},//10
			{2.0f,7.0f, 1.36f},//11
			{2.0f,7.0f, 1.40f},//12
			{2.0f,6.0f, 1.43f},//13
			{2.0f,6.0f, 1.46f},//14
			{2.0f,6.0f, 1.50f},//15
			{2.0f,5.0f, 1.53f},//16
			{2.0f,5.0f, 1.56f},//17
			{2.0f,4.0f, 1.58f},//18
			{2.0f,4.0f, 1.60f}//19
        };

        float workFrameSpeed = 0.0f;
        int randomFrame = 0;


        // The pet cuts one loop off the top of the range and adds 0.1 to the speed. At levels 18
        // and 19 it also lowers the minimum, so level 18 gives Range(1, 3), which is 1 or 2 loops.
        if (equipmentItem)
        {

            workFrameSpeed = 0.1f;
            if (reinforceLevel == 18 || reinforceLevel == 19)
            {
                randomFrame = Random.Range((int)workSpeedTable[reinforceLevel, 0] - 1, (int)workSpeedTable[reinforceLevel, 1] - 1);
            }
            else
            {
                randomFrame = Random.Range((int)workSpeedTable[reinforceLevel, 0], (int)workSpeedTable[reinforceLevel, 1] - 1);
            }
        }
        else
        {
            // For example, level 0 without the pet gives Range(3, 10), which is 3 to 9 loops.
            randomFrame = Random.Range((int)workSpeedTable[reinforceLevel, 0], (int)workSpeedTable[reinforceLevel, 1]);
        }

        int buffTime = Main_script.Instance.Buff_TimeSum((int)BUFF_ITEM_TYPE.WORK_SPEED);

        if (buffTime > 0)
        {
            // The work-speed buff adds 0.5; for example, level 0 with the pet and the buff gives
            // 1.0 + 0.5 + 0.1 = 1.6.
            spine_character.state.TimeScale = workSpeedTable[reinforceLevel, 2] + 0.5f + workFrameSpeed;
        }
        else
        {
            spine_character.state.TimeScale = workSpeedTable[reinforceLevel, 2] + workFrameSpeed;
        }

        return randomFrame;
    }

    /// <summary>
    /// Rolls a critical from the reinforce level (0 to 19) and study level (0 to 10), each indexing
    /// its own table. A hit also plays the critical particle.
    /// </summary>
    public bool criticalChance()
    {
        string strReinforLevel = StringBuilderManager.Instance.onStringBuilder(Prefs.REINFORCE_LEVEL, ((int)INGAME_COST.CRITICAL).ToString());
        int reinforceLevel = GameDataLoad.Instance.gameData.reinforce_list[strReinforLevel];

        string strStudyLevel = StringBuilderManager.Instance.onStringBuilder(Prefs.STUDY_ABILITY_LEVEL, ((int)STUDY_ABILITY.CRITICAL).ToString());
        int studyLevel = GameDataLoad.Instance.gameData.study_ability_level[strStudyLevel];

        int[] reinforceChance =
        {
            10,11,12,13,14,
            15,16,17,18,19,
            20,21,22,23,24,
            25,26,27,28,30
        };


        int[] studyChance =
        {
            0,2,4,6,8,
            10,12,14,16,18,20
        };

        bool chance = false;

        int buffTime = Main_script.Instance.Buff_TimeSum((int)BUFF_ITEM_TYPE.XPCLICK);
        int sumValue = 0;

        if (buffTime > 0)
        {
            // The buff adds 10 points; the largest sum is 30 + 20 + 10 = 60.
            sumValue = reinforceChance[reinforceLevel] + studyChance[studyLevel] + 10;
        }
        else
        {
            sumValue = reinforceChance[reinforceLevel] + studyChance[studyLevel];
        }

        int randomChance = Random.Range(0, 100);

        // Range(0, 100) yields 0 to 99 and the test is inclusive, so a sum of 10 hits on 11 of 100
        // rolls.
        if (randomChance <= sumValue)
        {
            ParticleSystem particle = Prefab_script.Instance.mCriticalParticle;
            particlePlay(gameObject, particle, new Vector3(49, -40, 0));
            chance = true;
        }

        return chance;
    }

    /// <summary>
    /// Rolls a treasure box in per-mille steps. The tutorial never gets one, and a hit is dropped
    /// while gold is at the cap.
    /// </summary>
    public bool TreasureBoxChance()
    {
        if (GameDataLoad.Instance.gameData.tutorial)
        {
            return false;
        }

        string strReinforLevel = StringBuilderManager.Instance.onStringBuilder(Prefs.REINFORCE_LEVEL, ((int)INGAME_COST.TREASURE_BOX).ToString());
        int reinforceLevel = GameDataLoad.Instance.gameData.reinforce_list[strReinforLevel];

        string strStudyLevel = StringBuilderManager.Instance.onStringBuilder(Prefs.STUDY_ABILITY_LEVEL, ((int)STUDY_ABILITY.TREASURE_BOX).ToString());
        int studyLevel = GameDataLoad.Instance.gameData.study_ability_level[strStudyLevel];

        int[] reinforceChance =
        {
            1,	4,	7,	10,	13,
            16,	19,	22,	25,	28,
            31,	34,	37,	40,	43,
            46,	49,	52,	55,	58,
        };

        int[] studyChance =
        {
            0,1, 2,3,4,
            5,6,7,8,9,10,
            11
        };


        // The reinforce index runs from 0 to 19 and the study index from 0 to 11.
        int sumValue = reinforceChance[reinforceLevel] + studyChance[studyLevel];
        int randomChance = Random.Range(0, 1000);

        // The roll is inclusive, so the lowest sum of 1 hits on 2 of 1000 rolls and the highest
        // sum of 69 hits on 70.
        if (randomChance <= sumValue)
        {
            return !mGold_Max;

        }
        return false;
    }
    public string JewelChance()
    {
        // Rolls 0 to 2 give gold (30%), 3 to 6 give a jewel (40%) and 7 to 9 give the video (30%).
        int chance = Random.Range(0, 10);

        if (chance < 3)
        {
            return "gold";
        }
        else if (chance < 7)
        {
            return "jewel";
        }
        else
        {
            return "video";
        }
    }

    IEnumerator GoldMaxCheck()
    {
        while (true)
        {
            // Gold equal to the cap already counts as full; the flag may lag up to 0.3 seconds
            // behind the stored gold.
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
