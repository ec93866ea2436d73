/*
 * Builds every template object that Prefab_script hands out, all under one child named prefabs
 * that is created inactive, so the templates stay inactive when the scene root is switched on.
 * Popup builders live here, in AchievementLayouts or in ShopLayouts; Popup<T> covers the plain
 * message popups and Character covers both worker kinds. Fields whose owning type varies are
 * filled by reflection through Set and GetField, so field names must match the target scripts
 * exactly.
 */
using Spine.Unity;
using UnityEngine;

/// <summary>
/// The prefabs: templates under an inactive holder, each named as its Prefab_script field.
/// </summary>
public static class PrefabLayouts
{
	public static void Build(GameObject go)
	{
		Prefab_script prefabs = go.AddComponent<Prefab_script>();
		// Inactive holder: children keep their own active flags, but none of them runs while the
		// holder is off.
		GameObject holder = Layout.Node(go, "prefabs", false);

		// Intern and worker share one builder; only the script type added differs.
		prefabs.prefab_character = Character(holder, "prefab_character", typeof(prefab_character_script));
		prefabs.prefab_character_worker = Character(holder, "prefab_character_worker", typeof(prefab_character_worker_script));
		prefabs.prefab_character_helper = Helper(holder);
		prefabs.prefab_level_up_ani = LevelUpAni(holder);

		prefabs.prefab_Level_up_popup = Popup<LevelUp_ment_popup>(holder, "prefab_Level_up_popup", true).gameObject;
		prefabs.prefab_classe_up_popup = ClasseUpPopup(holder);
		prefabs.prefab_feverTime_popup = Popup<FeverTime_popup>(holder, "prefab_feverTime_popup", true).gameObject;
		prefabs.prefab_jewel_lack_popup = Popup<JewelLack_popup>(holder, "prefab_jewel_lack_popup", true).gameObject;
		prefabs.prefab_review_popup = Popup<Review_popup>(holder, "prefab_review_popup", true).gameObject;
		// The rest-gold popup is the one plain popup built without btn_x and Label_x.
		prefabs.prefab_rest_gold_popup = Popup<Rest_gold_popup>(holder, "prefab_rest_gold_popup", false).gameObject;
		prefabs.prefab_property_buy_popup = Popup<Property_buy_popup>(holder, "prefab_property_buy_popup", true).gameObject;
		prefabs.prefab_property_share_popup = Popup<Property_share_popup>(holder, "prefab_property_share_popup", true).gameObject;
		prefabs.prefab_confirm_popup = Popup<Confirm_popup>(holder, "prefab_confirm_popup", true).gameObject;
		prefabs.prefab_setting_popup = SettingPopup(holder);
		prefabs.prefab_achievement_popup = AchievementLayouts.Popup(holder);
		prefabs.Prefab_shop_popup = ShopLayouts.Popup(holder);
		prefabs.Prefab_buff_buy_popup = ShopLayouts.BuffPopup(holder);
		prefabs.prefab_helper_buy_popup = ShopLayouts.HelperPopup(holder);
		prefabs.prefab_achievement_comp_popup = AchievementLayouts.CompPopup(holder);
		prefabs.prefab_face_book_login = FaceBookLoginPopup(holder);

		// These four particle templates destroy themselves when done.
		prefabs.mCharacterParticle = Particle(holder, "CFXM_Character");
		prefabs.mCriticalParticle = Particle(holder, "CFXM_Critical");
		prefabs.mJewelBoxParticle = Particle(holder, "CFXM_JewelBox");
		prefabs.mJewelParticle = Particle(holder, "CFXM_Jewel");
		// The promotion vortex is built directly, so it loops and is not set to destroy itself.
		prefabs.mPromotionParticle = Layout.Particle(holder, "CFXM3_Vortex_Air");
		prefabs.mPromotionParticle.loop = true;
	}

	static ParticleSystem Particle(GameObject holder, string name)
	{
		ParticleSystem particle = Layout.Particle(holder, name);
		particle.destroyWhenDone = true;
		return particle;
	}

	/// <summary>
	/// A message popup on Base_popup: Label_ment, the confirm button btn_iden and, with a cancel
	/// button, btn_x and its Label_x.
	/// </summary>
	public static T Popup<T>(GameObject holder, string name, bool cancel) where T : Base_popup
	{
		GameObject go = Layout.Sprite(holder, name, "p00_popup_box");
		T popup = go.AddComponent<T>();
		// Label_ment and Label_iden are assigned directly through the Base_popup constraint, so
		// every T gets them.
		popup.Label_ment = Layout.Label(go, "Label_ment");
		popup.Label_iden = Layout.Label(Layout.Button(go, "btn_iden", go, "onClick_button", "p00_btn_a"), "Label_iden");
		if (cancel)
		{
			UILabel labelX = Layout.Label(Layout.Button(go, "btn_x", go, "onClick_button", "p00_btn_b"), "Label_x");
			// Label_x is found by name on T; when cancel is true, T must declare a public field of
			// that name, or GetField returns null and the call throws.
			typeof(T).GetField("Label_x").SetValue(popup, labelX);
		}
		return popup;
	}

	static GameObject SettingPopup(GameObject holder)
	{
		GameObject go = Layout.Sprite(holder, "prefab_setting_popup", "p04_popup_tall");
		Setting_popup popup = go.AddComponent<Setting_popup>();
		// Eleven labels, one per entry in parents below; the two counts must agree or the loop
		// overruns or leaves nulls.
		popup.Label_setting = new UILabel[11];
		popup.btn_bgm = Layout.Button(go, "btn_bgm", go, "onClick_button");
		popup.btn_effect = Layout.Button(go, "btn_effect", go, "onClick_button");
		GameObject login = Layout.Button(go, "btn_facebook_login", go, "onClick_button", "p04_btn_facebook");
		GameObject facebook = Layout.Button(go, "btn_facebook_share", go, "onClick_button", "p04_btn_facebook");
		popup.btn_twitter_share = Layout.Button(go, "btn_twitter_share", go, "onClick_button", "p04_btn_twitter");
		// Label_setting_i is parented under parents[i]: 2 sits on btn_bgm, 3 on btn_effect, 6 on
		// the login button, 9 on the Facebook share and 10 on the Twitter share; the rest sit on
		// the popup.
		GameObject[] parents = { go, go, popup.btn_bgm, popup.btn_effect, go, go, login, go, go, facebook, popup.btn_twitter_share };
		for (int i = 0; i < parents.Length; i++) popup.Label_setting[i] = Layout.Label(parents[i], "Label_setting_" + i);
		popup.Label_class = Layout.Label(go, "Label_class");
		popup.Label_gold = Layout.Label(go, "Label_gold");
		Layout.Button(go, "btn_exit", go, "onClick_button", "p04_btn_exit");
		Layout.Button(go, "btn_x", go, "onClick_button", "p00_btn_x");
		return go;
	}

	static GameObject FaceBookLoginPopup(GameObject holder)
	{
		GameObject go = Layout.Sprite(holder, "prefab_face_book_login", "p00_popup_box");
		FaceBookLogin_popup popup = go.AddComponent<FaceBookLogin_popup>();
		popup.Label_ment = Layout.Label(go, "Label_ment");
		popup.Label_load = Layout.Label(Layout.Button(go, "btn_load", go, "onClick_button", "p00_btn_a"), "Label_load");
		popup.Label_save = Layout.Label(Layout.Button(go, "btn_save", go, "onClick_button", "p00_btn_b"), "Label_save");
		return go;
	}

	static GameObject ClasseUpPopup(GameObject holder)
	{
		GameObject go = Layout.Sprite(holder, "prefab_classe_up_popup", "p00_popup_box");
		ClasseUp_ment_popup popup = go.AddComponent<ClasseUp_ment_popup>();
		popup.Label_ment = Layout.Label(go, "Label_ment");
		popup.Label_btn_iden = Layout.Label(Layout.Button(go, "btn_iden", go, "onClick_button", "p00_btn_a"), "Label_btn_iden");
		popup.Label_btn_x = Layout.Label(Layout.Button(go, "btn_x", go, "onClick_button", "p00_btn_b"), "Label_btn_x");
		return go;
	}

	/// <summary>
	/// An intern or a regular worker: the Spine character, two money slots (ob_money1, ob_money2)
	/// with gold, box, gem and "+" label, the fever gold and the full-safe feedback.
	/// </summary>
	static GameObject Character(GameObject holder, string name, System.Type script)
	{
		GameObject go = Layout.Node(holder, name);
		// AddComponent by Type returns a Component, cast to MonoBehaviour to pass to Set.
		MonoBehaviour character = (MonoBehaviour)go.AddComponent(script);
		SkeletonAnimation spine = Layout.Node(go, "spine_character").AddComponent<SkeletonAnimation>();

		GameObject moneyObj = Layout.Sprite(go, "ob_money_obj", "p03_gold_full");
		Layout.Animator(moneyObj);

		GameObject[] money = new GameObject[2];
		GameObject[] gold = new GameObject[2];
		GameObject[] box = new GameObject[2];
		// Two identical money slots, ob_money1 and ob_money2, whose gold and box buttons message
		// the character root.
		for (int i = 0; i < 2; i++)
		{
			money[i] = Layout.Node(go, "ob_money" + (i + 1));
			gold[i] = Layout.Button(money[i], "sp_gold", go, "OnClick_button", "p03_icon_01_gold", false);
			// The gold button also sends OnHover to the root when hovered.
			Layout.Message(gold[i], go, "OnHover", UIButtonMessage.Trigger.OnHover);
			Layout.Animator(gold[i]);
			box[i] = Layout.Button(money[i], "sp_jewel_box", go, "OnClick_button", "btn_box", false);
			Layout.Animator(box[i]);
			GameObject jewel = Layout.Sprite(money[i], "sp_jewel", "p03_icon_03_gem", false);
			Layout.Animator(jewel);
			Layout.Label(jewel, "Label_jewel_number");
			UILabel plus = Layout.Label(money[i], "Label_plus");
			plus.gameObject.SetActive(false);
			Layout.Animator(plus.gameObject);
		}

		GameObject feverGold = Layout.Node(go, "ob_fever_gold", false);
		Layout.Sprite(feverGold, "sp_gold_1", "p03_icon_01_gold", false);
		Layout.Sprite(feverGold, "sp_gold_2", "p03_icon_01_gold", false);
		GameObject labels = Layout.Node(feverGold, "ob_Label_gold");
		for (int i = 1; i <= 3; i++)
		{
			UILabel label = Layout.Label(labels, "Label_gold_" + i);
			label.gameObject.AddComponent<prefab_fever_Label_gold_script>();
			// Each fever gold label's Animator sends AnimationEnd at one second, and the label
			// starts hidden.
			Layout.Animator(label.gameObject, 1f, "AnimationEnd");
			label.gameObject.SetActive(false);
		}

		// Filled through Set because the script is only known as a Type here; both character
		// scripts need public fields with these names, taking a SkeletonAnimation, GameObjects or
		// two-element GameObject arrays.
		Set(character, "spine_character", spine);
		Set(character, "ob_fever_gold", feverGold);
		Set(character, "ob_money_obj", moneyObj);
		Set(character, "ob_money", money);
		Set(character, "sp_gold", gold);
		Set(character, "sp_jewel_box", box);
		return go;
	}

	static void Set(object target, string field, object value)
	{
		// GetField finds public fields only; a missing or misspelled name yields null and the call
		// throws NullReferenceException, and a wrong field type makes SetValue throw
		// ArgumentException.
		target.GetType().GetField(field).SetValue(target, value);
	}

	static GameObject Helper(GameObject holder)
	{
		GameObject go = Layout.Node(holder, "prefab_character_helper");
		prefab_character_helper_script helper = go.AddComponent<prefab_character_helper_script>();
		// The helper's Spine node is not stored in any field.
		Layout.Node(go, "spine_character").AddComponent<SkeletonAnimation>();
		helper.Label_ment = Layout.Label(go, "Label_ment");
		return go;
	}

	static GameObject LevelUpAni(GameObject holder)
	{
		GameObject go = Layout.Sprite(holder, "prefab_level_up_ani", "p02_level_up");
		// The script's field points at its own object.
		go.AddComponent<prefab_level_up_ani_script>().prefab_level_up_ani = go;
		// Its Animator sends deleteAnimation at one second.
		Layout.Animator(go, 1f, "deleteAnimation");
		return go;
	}
}
