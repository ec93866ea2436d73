/*
 * Builds the persistent Main scene under one root carrying Main_script, which every button in this
 * file messages. It lays out the top bar, bottom tabs, tutorial and popup roots, then adds the
 * manager components on child nodes and finally builds the prefab holder through PrefabLayouts.
 * Several fields are found by child order or sized to match loop counts, so adding or reordering
 * children can shift them.
 */
using UnityEngine;

/// <summary>
/// The persistent Main scene: Main_script with the HUD (first bar, bottom tabs, money labels and
/// gauges, buff icons, toast, tutorial), the popup roots, the singletons' objects and the prefab
/// holder.
/// </summary>
public static class MainSceneLayout
{
	public static void Build(GameObject root)
	{
		Main_script main = root.AddComponent<Main_script>();
		// All buttons target root, so Main_script receives every click built here.
		GameObject target = root;
		// Gold, jewel, honor, preferment, video buff and free jewel buttons share this one handler
		// name, so it must match the receiving method's spelling exactly.
		const string bar = "onClick_fiarstBar_button";

		//상단 바
		main.ob_InGame = Layout.Node(root, "ob_InGame");
		GameObject firstBar = Layout.Node(main.ob_InGame, "ob_first_bar");
		Layout.Sprite(firstBar, "sp_bg", "p01_top_bg");
		Layout.Node(main.ob_InGame, "ob_border");
		Layout.Button(firstBar, "btn_back", target, bar, "p01_btn_back");
		Layout.Button(firstBar, "btn_set", target, bar, "p01_btn_set");
		Layout.Button(firstBar, "btn_package", target, bar, "p01_btn_package");
		GameObject achievement = Layout.Button(firstBar, "btn_achievement", target, bar, "p01_btn_achievement");
		Layout.Button(firstBar, "btn_honor", target, bar, "p01_btn_honor");
		// btn_honor_box gets no sprite; only its child label is kept, as Label_bluff.
		main.Label_bluff = Layout.Label(Layout.Button(firstBar, "btn_honor_box", target, bar), "Label_bluff");
		main.Label_gold = Layout.Label(Layout.Button(firstBar, "btn_gold", target, bar, "p01_btn_gold"), "Label_gold");
		main.Label_jewel = Layout.Label(Layout.Button(firstBar, "btn_jewel", target, bar, "p01_btn_jewel"), "Label_jewel");
		main.sp_gold_gauge = Layout.Sprite(firstBar, "sp_gold_gauge", "p01_gold_gauge");
		main.sp_gold_gauge.AddComponent<UIPanel>();
		main.sp_persent_box = Layout.Sprite(firstBar, "sp_persent_box", "p01_persent_box", false);
		main.Label_persent = Layout.Label(main.sp_persent_box, "Label_persent");
		main.sp_sceond_momey_ani = Layout.Sprite(firstBar, "sp_sceond_momey_ani", "p01_second_money", false);

		//유저 레벨
		main.ob_userLevel_gauge_bar = Layout.Slider(firstBar, "ob_userLevel_gauge_bar");
		main.Label_user_Level = Layout.Label(firstBar, "Label_user_Level");

		//클래스업 게이지
		GameObject preferment = Layout.Button(firstBar, "ob_preferment", target, bar);
		main.ob_classeUp_gauge_bar = Layout.Slider(preferment, "ob_classeUp_gauge_bar");
		main.Label_class_up = Layout.Label(preferment, "Label_class_up");
		main.mParticleClasseUpGauge = Layout.Particle(preferment, "particle_classe_up", false);
		main.sp_classeUp_ment_box = Layout.Sprite(firstBar, "sp_classeUp_ment_box", "p01_ment_box");
		// Scaled to zero rather than deactivated, so the box stays active but invisible until
		// scaled up.
		main.sp_classeUp_ment_box.transform.localScale = Vector3.zero;
		Layout.Label(main.sp_classeUp_ment_box, "Label");

		//버프 아이콘 (BUFF_ITEM_TYPE 순서, 이름 끝 1 ~ 3)
		main.Grid_buff = Layout.Node(firstBar, "Grid_buff");
		// Icons are numbered 1 to 3 and all start inactive, each with its own sprite
		// p01_buff_icon_1 to p01_buff_icon_3.
		for (int i = 1; i <= 3; i++)
		{
			GameObject icon = Layout.Button(main.Grid_buff, "btn_buff_" + i, target, "onClick_Buff_icon_button", "p01_buff_icon_" + i);
			icon.SetActive(false);
		}
		main.sp_buff_time_box = Layout.Sprite(firstBar, "sp_buff_time_box", "p01_buff_time_box", false);
		main.sp_buff_time_box.transform.localScale = Vector3.zero;
		main.Label_buff_name = Layout.Label(main.sp_buff_time_box, "Label_buff_name");
		main.Label_buff_time = Layout.Label(main.sp_buff_time_box, "Label_buff_time");

		//동영상 버프, 무료 보석 아이콘
		main.btn_video_buff = Layout.Button(firstBar, "btn_video_buff", target, bar, "", false);
		main.ob_video_buff_icon1 = Layout.Node(main.btn_video_buff, "ob_video_buff_icon1");
		Layout.Animator(main.ob_video_buff_icon1);
		main.ob_video_buff_icon2 = Layout.Sprite(main.ob_video_buff_icon1, "ob_video_buff_icon2", "p01_video_icon");
		main.btn_free_jewel = Layout.Button(firstBar, "btn_free_jewel", target, bar, "", false);
		main.ob_free_jewel_icon1 = Layout.Node(main.btn_free_jewel, "ob_free_jewel_icon1");
		Layout.Animator(main.ob_free_jewel_icon1);
		main.ob_free_jewel_icon2 = Layout.Sprite(main.ob_free_jewel_icon1, "ob_free_jewel_icon2", "p01_free_jewel_icon");

		//하단 탭 (이름 끝 0 ~ 4)
		main.ob_bottom_bar = Layout.Node(root, "ob_bottom_bar");
		main.grid_tap_btn = Layout.Node(main.ob_bottom_bar, "grid_tap_btn");
		main.Label_tap_name = new UILabel[5];
		for (int i = 0; i < 5; i++)
		{
			// Tabs btn_tap_0 to btn_tap_4 are the only children of grid_tap_btn, so child index
			// equals tab number below.
			GameObject tab = Layout.Button(main.grid_tap_btn, "btn_tap_" + i, target, "onClick_bottom_tap_button", "p02_btn_c");
			main.Label_tap_name[i] = Layout.Label(tab, "Label");
		}
		// New badges go on tabs 1, 2 and 4, found by child index; they depend on the tab loop
		// running first and in order.
		main.property_N = Layout.Sprite(main.grid_tap_btn.transform.GetChild(1).gameObject, "property_N", "p02_new", false);
		main.study_N = Layout.Sprite(main.grid_tap_btn.transform.GetChild(2).gameObject, "study_N", "p02_new", false);
		main.shop_N = Layout.Sprite(main.grid_tap_btn.transform.GetChild(4).gameObject, "shop_N", "p02_new", false);

		main.sp_money_particle = Layout.Node(root, "sp_money_particle", false);
		main.sp_lock = Layout.Sprite(root, "sp_lock", "", false);

		//튜토리얼
		main.ob_tutorial_box = Layout.Sprite(root, "ob_tutorial_box", "p03_tutorial_box");
		// Same zero-scale hiding as the class-up and buff boxes.
		main.ob_tutorial_box.transform.localScale = Vector3.zero;
		main.Label_tutorial_ment = Layout.Label(main.ob_tutorial_box, "Label_tutorial_ment");
		main.ob_tutorial_finger = Layout.Sprite(root, "ob_tutorial_finger", "p03_finger", false);
		// Only the UIButton of the tutorial button is kept.
		main.btn_tutorial_next = Layout.Button(root, "btn_tutorial_next", target, "onClick_tutorial_button", "", false).GetComponent<UIButton>();
		main.ob_acess = Layout.Node(root, "ob_acess", false);

		main.ob_Intro = Layout.Sprite(root, "ob_Intro", "intro");
		main.sp_black = Layout.Sprite(root, "sp_black", "black", false);
		main.ob_fade_in_out = Layout.Node(root, "ob_fade_in_out", false);
		main.ob_adview = Layout.Node(root, "ob_adview", false);

		main.sp_tost_box = Layout.Sprite(root, "sp_tost_box", "p01_tost_box", false);
		Layout.Label(main.sp_tost_box, "Label");

		//팝업
		main.ob_popup = Layout.Node(root, "ob_popup");
		Layout.Sprite(main.ob_popup, "sp_bg", "p00_popup_bg", false);
		main.ob_shop = Layout.Node(root, "ob_shop");

		// Five sprites, twitter_share_0 to twitter_share_4.
		main.sp_tiwtter_shar = Layout.Sprites("twitter_share_", 5);

		//싱글톤
		BCSceneManager sceneManager = Layout.Node(root, "BCSceneManager").AddComponent<BCSceneManager>();
		// The manager components sit on named child nodes of root, so they activate together with
		// the scene.
		sceneManager.firstScene = "InGameScene";
		TimeEventManager timeEvent = Layout.Node(root, "TimeEventManager").AddComponent<TimeEventManager>();
		timeEvent.packageName = "com.example.idlegame";
		timeEvent.retryTime = 3;
		Layout.Node(root, "BecomeParseServer").AddComponent<BecomeParseServer>();
		Layout.Node(root, "BecomeSNS").AddComponent<BecomeSNS>();
		// The achievement badge is created under btn_achievement from the first bar and handed to
		// Achievement_script rather than Main_script.
		Layout.Node(root, "Achievement_script").AddComponent<Achievement_script>().achievement_N = Layout.Sprite(achievement, "achievement_N", "p02_new", false);

		// Built last, under its own Prefab_script node.
		PrefabLayouts.Build(Layout.Node(root, "Prefab_script"));
	}
}
