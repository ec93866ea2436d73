/*
 * Study screen: a static Instance lets other scripts reach the active screen, and Start shows the
 * point total, sets up the rows and shows the selected ability. Selecting a row through
 * pointUsePopup refreshes the view, checks the level cap and point cost, and opens a confirm popup
 * whose callback StudyUpgrade re-checks the points, saves the new level, then redraws everything.
 * Levels are read from saved game data each time, not cached.
 */
using UnityEngine;

/// <summary>
/// The study screen: six abilities, each up to level 10 and to one level more than the class,
/// raised with study points.
/// </summary>
public class Study_script : BCScene
{
	public static Study_script Instance { get; set; }

	public GameObject Grid_list;
	public UILabel Label_point;
	public UILabel Label_point_ment;
	public UILabel Label_now;
	public UILabel Label_next;

	//능력치 한 단계의 % (STUDY_ABILITY 순서)
	private float[] mPercent = { 2f, 2f, 10f, 2f, 2f, 0.1f };
	/// <summary>
	/// Starts at 0, so the first ability is selected when the screen opens.
	/// </summary>
	private int mSelect;

	void Start()
	{
		Instance = this;
		Main_script.Instance.firstBar_On_Off(true);
		Main_script.Instance.GameBGM();
		Label_point_ment.text = Language.STUDY_POINT_MENT[Strings.LANGUAGE_TYPE];
		studyPointText();
		studyListSetting();
		studyAbilityNowNext(mSelect, true, Level(mSelect) >= 10);
	}

	int Level(int index)
	{
		return GameDataLoad.Instance.gameData.study_ability_level[Prefs.STUDY_ABILITY_LEVEL + index];
	}

	public void studyPointText()
	{
		Label_point.text = Language.STUDY_POINT[Strings.LANGUAGE_TYPE] + " " + GameDataLoad.Instance.gameData.study_point;
	}

	/// <summary>
	/// Rows at the class's limit show the lock instead of the upgrade button.
	/// </summary>
	public void studyListSetting()
	{
		int classLevel = GameDataLoad.Instance.gameData.class_Level;
		for (int i = 0; i < Grid_list.transform.childCount; i++)
		{
			GameObject row = Grid_list.transform.GetChild(i).gameObject;
			// A row locks when its level is past the class level and below 10; e.g. with class 2
			// an ability at level 3 locks, at level 2 it stays upgradable, and at 10 it shows the
			// upgrade button.
			bool locked = Level(i) < 10 && Level(i) > classLevel;
			row.transform.FindChild("btn_lock").gameObject.SetActive(locked);
			row.transform.FindChild("btn_upgrade").gameObject.SetActive(!locked);
			row.GetComponent<prefab_study_upgrade>().studyListSetting(this, i);
		}
	}

	/// <summary>
	/// Shows the ability's current and next step; select also marks the row; at levelMax there is
	/// no next step.
	/// </summary>
	public void studyAbilityNowNext(int index, bool select, bool levelMax)
	{
		if (select)
		{
			mSelect = index;
			for (int i = 0; i < Grid_list.transform.childCount; i++)
			{
				Grid_list.transform.GetChild(i).GetComponent<prefab_study_upgrade>().sp_choice_box.SetActive(i == index);
			}
		}
		int level = Level(index);
		Label_now.text = Language.STUDY_ABILITY_TITLE[Strings.LANGUAGE_TYPE, 0] + "\n" + AbilityText(index, level);
		if (levelMax)
		{
			Label_next.text = string.Empty;
		}
		else
		{
			// STUDY_UPGRADE_POINT[index, level] is the cost of going from level to level + 1.
			string cost = Language.STUDY_ABILITY[Strings.LANGUAGE_TYPE, 6].Replace("#", Strings.STUDY_UPGRADE_POINT[index, level].ToString());
			Label_next.text = Language.STUDY_ABILITY_TITLE[Strings.LANGUAGE_TYPE, 1] + "\n" + AbilityText(index, level + 1) + "\n" + cost;
		}
	}

	string AbilityText(int index, int level)
	{
		return Language.STUDY_ABILITY[Strings.LANGUAGE_TYPE, index].Replace("#", (mPercent[index] * level).ToString());
	}

	public void pointUsePopup(int index)
	{
		int level = Level(index);
		studyAbilityNowNext(index, true, level >= 10);
		studyListSetting();
		// The view is refreshed even when maxed or short of points, so a tap always selects the
		// row.
		if (level >= 10) return;

		int cost = Strings.STUDY_UPGRADE_POINT[index, level];
		if (GameDataLoad.Instance.gameData.study_point < cost)
		{
			Main_script.Instance.TostMessage(Language.STUDY_POINT_LACK_TOST_MES[Strings.LANGUAGE_TYPE]);
			return;
		}

		string ment = Language.STUDY_ABILITY_POPUP[Strings.LANGUAGE_TYPE, index].Replace("@", Language.STUDY_LIST_NAME[Strings.LANGUAGE_TYPE, index]);
		ment = ment.Replace("#", (mPercent[index] * (level + 1)).ToString()).Replace("&", cost.ToString());
		GameObject popup = Main_script.Instance.popupSetting(Prefab_script.Instance.prefab_confirm_popup);
		popup.GetComponent<Confirm_popup>().PopupSetting(ment, () => StudyUpgrade(index));
	}

	//포인트를 써서 능력 레벨업
	public void StudyUpgrade(int index)
	{
		int level = Level(index);
		int cost = Strings.STUDY_UPGRADE_POINT[index, level];
		// Cost is re-read here because the popup may confirm later; too few points makes the
		// confirm do nothing.
		if (GameDataLoad.Instance.gameData.study_point < cost) return;

		GameDataLoad.Instance.StudyPoint_Save(GameDataLoad.Instance.gameData.study_point - cost);
		GameDataLoad.Instance.StudyAbility_Save(index, level + 1);
		Main_script.Instance.SoundPlay((int)Sound_index.POP_1, "se_9");
		Main_script.Instance.StudyPointReplash();
		Main_script.Instance.StudyUpPointCheck();
		studyPointText();
		studyListSetting();
		studyAbilityNowNext(index, true, level + 1 >= 10);
	}
}
