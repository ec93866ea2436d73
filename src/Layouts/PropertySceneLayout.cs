/*
 * Builds the property scene: adds Property_script to the root and fills it with picture groups,
 * one child per class level, plus people, labels, eight buy rows and a particle camera. Every
 * picture child starts hidden.
 */
using UnityEngine;

/// <summary>
/// The property screen: Property_script with the pictures of what was bought (a child a class),
/// the people, the labels and the eight rows.
/// </summary>
public static class PropertySceneLayout
{
	public static void Build(GameObject root)
	{
		Property_script property = root.AddComponent<Property_script>();
		// The class count drives each per-class group and the home sprite array.
		int classes = Strings.CLASSE_LEVEL_MAX;

		property.sp_bg = Layout.Sprite(root, "sp_bg", "p02_property_bg");
		property.sp_car_bg = Children(root, "sp_car_bg", "car_", classes);
		property.sp_plane_bg = Children(root, "sp_plane_bg", "plane_", classes);
		property.sp_home = Layout.Node(root, "sp_home", false);
		property.sp_home.AddComponent<UI2DSprite>();
		// Desk and picture groups are built but not kept in fields; they sit under sp_home.
		Children(property.sp_home, "sp_desk", "desk_", classes);
		Children(property.sp_home, "ob_pic", "pic_", classes);
		// sp_stock sits under an intermediate sp_noteBook node and starts hidden.
		Layout.Sprite(Layout.Node(property.sp_home, "sp_noteBook"), "sp_stock", "", false);
		property.ob_buliiding = Children(root, "ob_buliiding", "building_", classes);
		property.sp_plane = Layout.Sprite(root, "sp_plane", "", false);
		property.sp_car = Layout.Sprite(root, "sp_car", "", false);
		property.sp_yacht = Layout.Sprite(root, "sp_yacht", "", false);
		property.ob_people = Children(root, "ob_people", "people_", 5);
		property.sp_home_img = Layout.Sprites("home_class_", classes);

		property.Label_class_name = Layout.Label(root, "Label_class_name");
		property.Label_jab = Layout.Label(root, "Label_jab");
		property.Label_gold = Layout.Label(root, "Label_gold");
		property.Label_car = Layout.Label(root, "Label_car");
		property.Label_plane = Layout.Label(root, "Label_plane");
		property.Label_property_right = Layout.Label(root, "Label_property_right");
		property.Label_property_left = Layout.Label(root, "Label_property_left");

		//구매 버튼 (이름 끝 0 ~ 7)
		property.Grid_btn = Layout.Node(root, "Grid_btn");
		for (int i = 0; i < 8; i++)
		{
			GameObject row = Layout.Node(property.Grid_btn, "btn_property_" + i);
			row.AddComponent<UIButton>();
			prefab_property_buy_script script = row.AddComponent<prefab_property_buy_script>();
			// Each row messages itself, so its prefab_property_buy_script takes the click.
			Layout.Message(row, row, "onClick_button", UIButtonMessage.Trigger.OnClick);
			script.Label_title = Layout.Label(row, "Label_title").gameObject;
			script.Label_level = Layout.Label(row, "Label_level").gameObject;
			script.Label_gold = Layout.Label(row, "Label_gold").gameObject;
			script.buy_icon = Layout.Sprite(row, "buy_icon");
			script.sp_icon = Layout.Sprite(row, "sp_icon");
			script.sp_gold_box = Layout.Sprite(row, "sp_gold_box");
		}

		property.mParticleCamera = Layout.Node(root, "mParticleCamera").AddComponent<Camera>();
		property.mParticle = Layout.Particle(root, "CFXM_Gold", false);
		// The gold particle starts inactive and destroys itself when done.
		property.mParticle.destroyWhenDone = true;
	}

	/// <summary>
	/// Makes a sprite node with no sprite name and count hidden children; child i is named prefix+i
	/// but shows sprite prefix+(i+1), e.g. car_0 shows car_1.
	/// </summary>
	static GameObject Children(GameObject parent, string name, string prefix, int count)
	{
		GameObject go = Layout.Sprite(parent, name);
		for (int i = 0; i < count; i++) Layout.Sprite(go, prefix + i, prefix + (i + 1), false);
		return go;
	}
}
