using System;
using UnityEngine;

/// <summary>
/// Achievement bookkeeping: today's counters (reset when the day changes), the cumulative
/// counters and tiers in gameData, the bonus counts, the claims and the badge on the
/// achievements button.
/// </summary>
public class Achievement_script : SA.Pattern.Singleton<Achievement_script>
{
	//누적 업적 (0 골드줍기, 1 누적골드, 2 피버, 3 보물상자, 4 클래스업)
	public string[] mAccrueName = { "gold_pickup", "gold_accrue", "feverTime_number", "teasureBox", "classe_up" };
	//일일 업적 (4 모든 일일 업적)
	public string[] mAchiName = { "gold_pickup", "gold_accrue", "feverTime_number", "teasureBox", "day_all_clear" };

	public long mDay_Gold_pickup;
	public long mDay_FeverTime_number;
	public long mDay_TeasureBox;

	//업적 버튼의 new 표시
	public GameObject achievement_N;

	private string[] mDayKey = { Prefs.DAY_PICK_UP, Prefs.DAY_GOLD, Prefs.DAY_FEVER, Prefs.DAY_TREASURE_BOX };

	/// <summary>
	/// Loads today's counters; on a new day they, the daily claims and the daily bonus start over.
	/// </summary>
	public void AchievementDataSetting()
	{
		string today = DateTime.Now.ToString("yyyyMMdd");
		if (Prefs.GetString(Prefs.DAY_DATE, string.Empty) != today)
		{
			foreach (string key in mDayKey) Prefs.SetLong(key, 0);
			foreach (string name in mAchiName)
			{
				Prefs.SetBool(Prefs.DAY_ACHI_POPUP + name, false);
				Prefs.SetBool(Prefs.DAY_ACHI_COMP + name, false);
			}
			Prefs.SetInt(Prefs.BOUNS_ACHIEVEMENT_FREE, 0);
			Prefs.SetBool(Prefs.BOUNS_FREE_CLEAR, false);
			Prefs.SetString(Prefs.DAY_DATE, today);
		}
		mDay_Gold_pickup = Prefs.GetLong(Prefs.DAY_PICK_UP, 0);
		Main_script.Instance.mDay_Gold_Accrue = Prefs.GetLong(Prefs.DAY_GOLD, 0);
		mDay_FeverTime_number = Prefs.GetLong(Prefs.DAY_FEVER, 0);
		mDay_TeasureBox = Prefs.GetLong(Prefs.DAY_TREASURE_BOX, 0);
	}

	/// <summary>
	/// Keeps a daily event: pick-ups and gold are counted by the callers, fevers and boxes here.
	/// </summary>
	public void DayAchievementSave(string type)
	{
		switch (type)
		{
			case "gold_pickup": Prefs.SetLong(Prefs.DAY_PICK_UP, mDay_Gold_pickup); break;
			case "gold_accrue": Prefs.SetLong(Prefs.DAY_GOLD, Main_script.Instance.mDay_Gold_Accrue); break;
			case "feverTime_number": Prefs.SetLong(Prefs.DAY_FEVER, ++mDay_FeverTime_number); break;
			case "teasureBox": Prefs.SetLong(Prefs.DAY_TREASURE_BOX, ++mDay_TeasureBox); break;
		}
	}

	long DayValue(int index)
	{
		long[] values = { mDay_Gold_pickup, Main_script.Instance.mDay_Gold_Accrue, mDay_FeverTime_number, mDay_TeasureBox };
		if (index < 4) return values[index];

		long clear = 0;
		for (int i = 0; i < 4; i++)
		{
			if (DayValue(i) >= DayTarget(i)) clear++;
		}
		return clear;
	}

	long DayTarget(int index)
	{
		long[] targets = { Strings.GOLD_PICK_UP, Strings.GOLD_ACCRUE, Strings.FEVER_TIME_NUMBER, Strings.TEASURE_BOX, 4 };
		return targets[index];
	}

	/// <summary>
	/// The first time a daily target is reached, the complete popup opens.
	/// </summary>
	public void DayAchievementCheck(string type)
	{
		int index = Array.IndexOf(mAchiName, type);
		if (index < 0 || DayValue(index) < DayTarget(index)) return;

		string popupKey = Prefs.DAY_ACHI_POPUP + type;
		string clearKey = Prefs.DAY_ACHI_COMP + type;
		if (Prefs.GetBool(popupKey, false) || Prefs.GetBool(clearKey, false)) return;

		Prefs.SetBool(popupKey, true);
		GameObject popup = Main_script.Instance.popupSetting(Prefab_script.Instance.prefab_achievement_comp_popup);
		popup.GetComponent<Achievement_comp_popup>().PopupData("achi_day", type, clearKey, index);
		AchievementComp_N();
	}

	//일일 업적 보상 (한번)
	public void Day_AchievementComp(int index)
	{
		string clearKey = Prefs.DAY_ACHI_COMP + mAchiName[index];
		if (Prefs.GetBool(clearKey, false) || DayValue(index) < DayTarget(index)) return;

		Prefs.SetBool(clearKey, true);
		Main_script.Instance.UserDatadSave("jewel", Strings.DAY_ACHIEVEMENT_COMP);
		AchievementComp_N();
	}

	string AccrueKey(string prefix, int type)
	{
		return prefix + mAccrueName[type];
	}

	//누적 업적 카운트 (0 줍기, 1 골드, 2 피버, 3 보물상자)
	public void AccrueyAchievementSave(int type, long amount)
	{
		string key = AccrueKey(Prefs.ACCRUE_ACHIEVEMENT, type);
		long value = GameDataLoad.Instance.gameData.accrue_achievement[key] + amount;
		GameDataLoad.Instance.gameData.accrue_achievement[key] = value;
		Prefs.SetLong(key, value);
	}

	//4: 승급 횟수
	public void AccrueAchievementCheck(int type)
	{
		string key = AccrueKey(Prefs.ACCRUE_NUMBER, type);
		int number = GameDataLoad.Instance.gameData.accrue_number[key] + 1;
		GameDataLoad.Instance.gameData.accrue_number[key] = number;
		Prefs.SetInt(key, number);
		AchievementComp_N();
	}

	bool AccrueClaimable(int index)
	{
		int tier = GameDataLoad.Instance.gameData.accrue_comp[AccrueKey(Prefs.ACCRUE_COMP, index)];
		if (index == 4)
		{
			return tier < 9 && GameDataLoad.Instance.gameData.accrue_number[AccrueKey(Prefs.ACCRUE_NUMBER, index)] >= Strings.ACCRUE_CLASSE_UP_MAX[tier];
		}
		return tier < 30 && GameDataLoad.Instance.gameData.accrue_achievement[AccrueKey(Prefs.ACCRUE_ACHIEVEMENT, index)] >= Strings.ACCRUE_ACHIEVEMENT[index, tier, 0];
	}

	/// <summary>
	/// Pays the tier's reward and moves the row to its next tier.
	/// </summary>
	public void Accrue_AchievementComp(int index, Achievement_popup popup)
	{
		if (!AccrueClaimable(index)) return;

		string key = AccrueKey(Prefs.ACCRUE_COMP, index);
		int tier = GameDataLoad.Instance.gameData.accrue_comp[key];
		long reward = index == 4 ? Strings.ACCRUE_CLASSE_UP_COMP[tier] : Strings.ACCRUE_ACHIEVEMENT[index, tier, 1];
		GameDataLoad.Instance.gameData.accrue_comp[key] = tier + 1;
		Prefs.SetInt(key, tier + 1);
		Main_script.Instance.UserDatadSave("jewel", reward);
		popup.PopupSetting("Achievement_accumulate");
		AchievementComp_N();
	}

	public void setFreeBonus()
	{
		Prefs.SetInt(Prefs.BOUNS_ACHIEVEMENT_FREE, Math.Min(3, Prefs.GetInt(Prefs.BOUNS_ACHIEVEMENT_FREE, 0) + 1));
		AchievementComp_N();
	}

	public void setVideoBonus()
	{
		Prefs.SetInt(Prefs.BOUNS_ACHIEVEMENT_VIDEO, Math.Min(5, Prefs.GetInt(Prefs.BOUNS_ACHIEVEMENT_VIDEO, 0) + 1));
		AchievementComp_N();
	}

	/// <summary>
	/// Lights the badge while anything can be claimed.
	/// </summary>
	public void AchievementComp_N()
	{
		bool claimable = false;
		for (int i = 0; i < mAchiName.Length; i++)
		{
			claimable |= DayValue(i) >= DayTarget(i) && !Prefs.GetBool(Prefs.DAY_ACHI_COMP + mAchiName[i], false);
		}
		for (int i = 0; i < mAccrueName.Length; i++)
		{
			claimable |= AccrueClaimable(i);
		}
		claimable |= Prefs.GetInt(Prefs.BOUNS_ACHIEVEMENT_FREE, 0) == 3 && !Prefs.GetBool(Prefs.BOUNS_FREE_CLEAR, false);
		claimable |= Prefs.GetInt(Prefs.BOUNS_ACHIEVEMENT_VIDEO, 0) == 5 && !Prefs.GetBool(Prefs.BOUNS_VIDEO_CLEAR, false);
		if (achievement_N != null) achievement_N.SetActive(claimable);
	}

	//보너스 보상 파티클 (5, 6번 줄)
	public void AchievemtCompParticle(int index)
	{
		GameObject sp_bg = Main_script.Instance.ob_popup.transform.FindChild("sp_bg").gameObject;
		for (int i = 0; i < sp_bg.transform.childCount; i++)
		{
			Achievement_popup popup = sp_bg.transform.GetChild(i).GetComponent<Achievement_popup>();
			if (popup == null) continue;
			ParticleSystem particle = (ParticleSystem)Instantiate(Prefab_script.Instance.mJewelParticle);
			particle.transform.parent = popup.btn_sel[index].transform;
			particle.transform.localPosition = new Vector3(0, 0, 0);
		}
	}
}
