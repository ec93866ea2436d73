/*
 * A singleton holding the prefab and particle references other scripts instantiate, for example
 * Shop_popup passes Prefab_buff_buy_popup and Study_script passes prefab_confirm_popup to
 * Main_script.popupSetting. The fields are plain public references with no logic, and nothing here
 * checks that they are set.
 */
using UnityEngine;

/// <summary>
/// Holds the prefabs that the scripts instantiate. Each template is named as its field.
/// </summary>
public class Prefab_script : SA.Pattern.Singleton<Prefab_script>
{
	//캐릭터
	public GameObject prefab_character;
	public GameObject prefab_character_worker;
	public GameObject prefab_character_helper;
	public GameObject prefab_level_up_ani;

	//팝업
	public GameObject prefab_setting_popup;
	public GameObject prefab_achievement_popup;
	public GameObject prefab_achievement_comp_popup;
	public GameObject Prefab_shop_popup;
	/// <summary>
	/// Shop_popup uses this field by this exact name to open the buff item popup, so a rename must
	/// follow there.
	/// </summary>
	public GameObject Prefab_buff_buy_popup;
	public GameObject prefab_helper_buy_popup;
	public GameObject prefab_face_book_login;
	public GameObject prefab_review_popup;
	public GameObject prefab_jewel_lack_popup;
	public GameObject prefab_rest_gold_popup;
	public GameObject prefab_Level_up_popup;
	public GameObject prefab_classe_up_popup;
	public GameObject prefab_feverTime_popup;
	public GameObject prefab_property_buy_popup;
	public GameObject prefab_property_share_popup;
	public GameObject prefab_confirm_popup;

	//파티클
	public ParticleSystem mCharacterParticle;
	public ParticleSystem mCriticalParticle;
	public ParticleSystem mJewelBoxParticle;
	public ParticleSystem mJewelParticle;
	public ParticleSystem mPromotionParticle;
}
