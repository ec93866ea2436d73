/*
 * Builds the study screen at run time: Study_script gets its labels and a grid, and the grid gets
 * one row per ability, each with a prefab_study_upgrade wired to its own sprites, buttons and
 * labels.
 */
using UnityEngine;

/// <summary>
/// The study screen: Study_script, the point labels, the current and next step texts and six
/// ability rows.
/// </summary>
public static class StudySceneLayout
{
	public static void Build(GameObject root)
	{
		Study_script study = root.AddComponent<Study_script>();
		study.Label_point = Layout.Label(root, "Label_point");
		study.Label_point_ment = Layout.Label(root, "Label_point_ment");
		study.Label_now = Layout.Label(root, "Label_now");
		study.Label_next = Layout.Label(root, "Label_next");

		study.Grid_list = Layout.Node(root, "Grid_list");
		// STUDY_ABILITY.MAX is 6, giving rows 0 to 5; Study_script reads the grid's children by
		// index as ability indices, so this order matters.
		for (int i = 0; i < (int)STUDY_ABILITY.MAX; i++)
		{
			GameObject row = Layout.Node(study.Grid_list, "study_row_" + i);
			prefab_study_upgrade script = row.AddComponent<prefab_study_upgrade>();
			script.sp_icon = Layout.Sprite(row, "sp_icon");
			script.sp_choice_box = Layout.Sprite(row, "sp_choice_box", "p05_choice_box", false);
			script.btn_upgrade = Layout.Button(row, "btn_upgrade", row, "onClick_button", "p05_btn_a");
			Layout.Button(row, "btn_lock", row, "onClick_button", "p05_btn_lock", false);
			script.Label_title = Layout.Label(row, "Label_title");
			script.Label_point = Layout.Label(row, "Label_point");
		}
	}
}
