/*
 * Builds two achievement prefabs in code under a given holder and wires each created label,
 * button, slider and sprite into the fields of the popup script it adds. Every button here sends
 * its message to the popup's own root object, so the handlers named in each Layout.Button call
 * must exist on Achievement_popup or Achievement_comp_popup.
 */
using UnityEngine;

/// <summary>
/// The achievements popup (daily and cumulative tabs, five rows and two bonus rows, the free
/// charge buttons) and the achievement-complete popup.
/// </summary>
public static class AchievementLayouts
{
	public static GameObject Popup(GameObject holder)
	{
		GameObject go = Layout.Sprite(holder, "prefab_achievement_popup", "p07_popup_tall");
		Achievement_popup popup = go.AddComponent<Achievement_popup>();
		// The two tab buttons and btn_x all send this one message; only btn_day starts on the
		// selected sprite.
		const string tap = "onClick_button_Tap";
		popup.Label_title = Layout.Label(go, "Label_title");
		popup.btn_day = Layout.Button(go, "btn_day", go, tap, "p07_btn_a_sel");
		popup.Label_btn_day = Layout.Label(popup.btn_day, "Label_btn_day");
		popup.btn_accumulate = Layout.Button(go, "btn_accumulate", go, tap, "p07_btn_a");
		popup.Label_btn_accumulate = Layout.Label(popup.btn_accumulate, "Label_btn_accumulate");
		Layout.Button(go, "btn_x", go, tap, "p00_btn_x");
		popup.sp_icon = Layout.Sprite(go, "sp_icon").GetComponent<UISprite>();

		popup.mGrid_list = Layout.Node(go, "mGrid_list");
		Layout.Animator(popup.mGrid_list);
		popup.mGrid_list_bonus = Layout.Node(go, "mGrid_list_bonus");
		// All six per-row arrays have seven slots indexed by row number, matching the loop below.
		popup.btn_sel = new GameObject[7];
		popup.sp_lock = new GameObject[7];
		popup.ProgressBar = new UISlider[7];
		popup.Label_persent = new UILabel[7];
		popup.Label_comp = new UILabel[7];
		popup.Label_achievemnt_title = new UILabel[7];
		for (int i = 0; i < 7; i++)
		{
			// Rows 0 to 4 go under mGrid_list and rows 5 and 6 under mGrid_list_bonus, yet all
			// share one name sequence, e.g. achievement_row_5 is the first bonus row.
			GameObject row = Layout.Node(i < 5 ? popup.mGrid_list : popup.mGrid_list_bonus, "achievement_row_" + i);
			popup.Label_achievemnt_title[i] = Layout.Label(row, "Label_title");
			popup.ProgressBar[i] = Layout.Slider(row, "ProgressBar").GetComponent<UISlider>();
			popup.Label_persent[i] = Layout.Label(row, "Label_persent");
			popup.Label_comp[i] = Layout.Label(row, "Label_comp");
			popup.btn_sel[i] = Layout.Button(row, "btn_sel_" + i, go, "onClick_button", "p08_btn_a_x");
			Layout.Sprite(popup.btn_sel[i], "sp_icon_box");
			Layout.Label(popup.btn_sel[i], "Label_name");
			// The lock starts hidden and carries its own Label_name, separate from the one on
			// btn_sel.
			popup.sp_lock[i] = Layout.Sprite(row, "sp_lock", "p08_lock", false);
			Layout.Label(popup.sp_lock[i], "Label_name");
		}

		popup.Grid_free = Layout.Node(go, "Grid_free");
		popup.Label_Free1 = Layout.Label(popup.Grid_free, "Label_Free1");
		popup.Label_Free2 = Layout.Label(popup.Grid_free, "Label_Free2");
		popup.Label_btn_free = new UILabel[2];
		for (int i = 0; i < 2; i++)
		{
			// Button names count from 1 while Label_btn_free counts from 0, so btn_free_2 holds
			// Label_btn_free[1].
			GameObject free = Layout.Button(popup.Grid_free, "btn_free_" + (i + 1), go, "onClick_button_free", "p07_btn_free");
			popup.Label_btn_free[i] = Layout.Label(free, "Label_btn_free");
		}
		return go;
	}

	public static GameObject CompPopup(GameObject holder)
	{
		GameObject go = Layout.Sprite(holder, "prefab_achievement_comp_popup", "p00_popup_box");
		Achievement_comp_popup popup = go.AddComponent<Achievement_comp_popup>();
		popup.Label_title = Layout.Label(go, "Label_title");
		popup.Label_ment = Layout.Label(go, "Label_ment");
		popup.btn_comp_jewel = Layout.Button(go, "btn_comp_jewel", go, "onClick_button", "p00_btn_a");
		popup.Label_btn_comp_jewel = Layout.Label(popup.btn_comp_jewel, "Label_btn_comp_jewel");
		// The jewel reward text is fixed at build time as a plus sign followed by
		// Strings.DAY_ACHIEVEMENT_COMP.
		popup.Label_jewel = Layout.Label(popup.btn_comp_jewel, "Label_jewel", "+" + Strings.DAY_ACHIEVEMENT_COMP);
		// The gold button starts inactive, unlike the jewel button.
		popup.btn_comp_gold = Layout.Button(go, "btn_comp_gold", go, "onClick_button", "p00_btn_a", false);
		popup.Label_btn_comp_gold = Layout.Label(popup.btn_comp_gold, "Label_btn_comp_gold");
		popup.Label_gold = Layout.Label(popup.btn_comp_gold, "Label_gold");
		popup.Label_btn_x = Layout.Label(Layout.Button(go, "btn_x", go, "onClick_button", "p00_btn_b"), "Label_btn_x");
		return go;
	}
}
