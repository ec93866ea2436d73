/*
 * Builds the work scene under the root it is given: adds InGame_script and fills its fields with
 * nodes, labels, sprites, Spine skeleton assets and TextFx components. The eight upgrade rows each
 * carry their own prefab_inGame_level_up_script and message themselves on click. Sprite and
 * skeleton arrays are sized from Strings.CLASSE_LEVEL_MAX or from fixed counts.
 */
using Spine.Unity;
using TextFx;
using UnityEngine;

/// <summary>
/// The work screen: InGame_script with the backgrounds, the seats of interns, workers and helpers,
/// the fever banner, the eight upgrade rows, the labels, the level-up texts and the camera.
/// </summary>
public static class InGameSceneLayout
{
	public static void Build(GameObject root)
	{
		InGame_script inGame = root.AddComponent<InGame_script>();

		inGame.ob_camera = Layout.Node(root, "ob_camera");
		// CameraShake is added disabled, so it does nothing until something enables it.
		inGame.ob_camera.AddComponent<CameraShake>().enabled = false;
		inGame.ob_Bg = Layout.Node(root, "ob_Bg");
		inGame.ob_Bg.AddComponent<UI2DSprite>();
		inGame.ob_Bg_2 = Layout.Node(root, "ob_Bg_2");
		inGame.ob_Bg_2.AddComponent<UI2DSprite>();
		// Class backgrounds are named sprites from bg_class_0 upward, one per class level.
		inGame.sp_Bg = Layout.Sprites("bg_class_", Strings.CLASSE_LEVEL_MAX);

		inGame.ob_non_worker = Layout.Node(root, "ob_non_worker");
		inGame.ob_worker = Layout.Node(root, "ob_worker");
		inGame.ob_helper = Layout.Node(root, "ob_helper");
		// Interns get one skeleton per class level, workers six and helpers five; Skeletons sets
		// their names.
		inGame.mNonWorkerSkeletonDataAsset = Skeletons("intern_class_", Strings.CLASSE_LEVEL_MAX);
		inGame.mWorkerSkeletonDataAsset = Skeletons("worker_", 6);
		inGame.mHelperSkeletonDataAsset = Skeletons("helper_", 5);

		//피버
		inGame.ob_fever = Layout.Node(root, "ob_fever", false);
		// The whole fever block starts hidden, and inside it the border and the title background
		// are also inactive.
		Layout.Sprite(inGame.ob_fever, "sp_fever_border", "p03_fever_border", false);
		GameObject title = Layout.Node(inGame.ob_fever, "ob_fever_title");
		Layout.Sprite(title, "sp_title_ani", "p03_fever_title");
		GameObject titleBg = Layout.Sprite(title, "sp_fever_title_bg", "p03_fever_title_bg", false);
		Layout.Node(titleBg, "sp_fever_title_mask").AddComponent<UIPanel>();

		//강화 버튼 (이름 끝 0 ~ 7)
		GameObject grid = Layout.Node(root, "Grid_btn");
		inGame.Grid_btn = grid.AddComponent<UIGrid>();
		for (int i = 0; i < 8; i++)
		{
			GameObject row = Layout.Node(grid, "btn_reinforce_" + i);
			row.AddComponent<UIButton>();
			prefab_inGame_level_up_script script = row.AddComponent<prefab_inGame_level_up_script>();
			// Each row sends onClick_button to itself, so its own level-up script, not
			// InGame_script, takes the click.
			Layout.Message(row, row, "onClick_button", UIButtonMessage.Trigger.OnClick);
			script.Label_title = Layout.Label(row, "Label_title").gameObject;
			script.Label_level = Layout.Label(row, "Label_level").gameObject;
			script.Label_gold = Layout.Label(row, "Label_gold").gameObject;
			// Only Label_full gets text at build time.
			script.Label_full = Layout.Label(row, "Label_full", "FULL").gameObject;
			script.sp_gold_box = Layout.Sprite(row, "sp_gold_box", "p02_b_box_gold2");
			script.sp_icon = Layout.Sprite(row, "sp_icon");
			script.sp_gold_icon = Layout.Sprite(row, "sp_gold_icon");
		}

		inGame.Label_class = Layout.Label(root, "Label_class");
		inGame.Label_jab = Layout.Label(root, "Label_jab");
		inGame.Label_one_gold = Layout.Label(root, "Label_one_gold");
		inGame.Label_gold = Layout.Label(root, "Label_gold");

		inGame.mTextFx_LevelUp = Layout.Node(root, "mTextFx_LevelUp").AddComponent<TextFxUGUI>();
		inGame.mTextFx_LevelUp.text = "Level Up!";
		inGame.mTextFx_StudyTile = Layout.Node(root, "mTextFx_StudyTile").AddComponent<TextFxUGUI>();
		inGame.mTextFx_StudyTile.text = "Study Point";
		inGame.mTextFx_StudyPoint = Layout.Node(root, "mTextFx_StudyPoint").AddComponent<TextFxUGUI>();
	}

	/// <summary>
	/// Each asset is named prefix plus index, e.g. worker_0 to worker_5 for count 6, and every one
	/// gets the same 0_money duration.
	/// </summary>
	static SkeletonDataAsset[] Skeletons(string prefix, int count)
	{
		SkeletonDataAsset[] assets = new SkeletonDataAsset[count];
		for (int i = 0; i < count; i++)
		{
			assets[i] = new SkeletonDataAsset(prefix + i);
			//돈 줍기는 상자를 여는 1.2초보다 길다 (TimeScale 0.9)
			assets[i].durations["0_money"] = 1.5f;
		}
		return assets;
	}
}
