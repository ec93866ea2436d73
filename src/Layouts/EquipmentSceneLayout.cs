/*
 * Adds Equipment_script to the scene root and builds one item row per Equipment.MAX value under
 * Grid_item, each with its own prefab_equipment_list.
 */
using UnityEngine;

/// <summary>
/// The equipment screen: Equipment_script, the seller's line and six item rows (names end in the
/// item index).
/// </summary>
public static class EquipmentSceneLayout
{
	public static void Build(GameObject root)
	{
		Equipment_script equipment = root.AddComponent<Equipment_script>();
		equipment.Label_ment = Layout.Label(root, "Label_ment");
		equipment.Grid_item = Layout.Node(root, "Grid_item");
		for (int i = 0; i < (int)Equipment.MAX; i++)
		{
			GameObject row = Layout.Node(equipment.Grid_item, "equipment_item_" + i);
			prefab_equipment_list item = row.AddComponent<prefab_equipment_list>();
			item.EquipmentScene = root;
			item.Label_item_name = Layout.Label(row, "Label_item_name");
			item.Label_item_ex = Layout.Label(row, "Label_item_ex");
			item.sp_price_box = Layout.Sprite(row, "sp_price_box", "p06_price_box");
			item.Label_jewel = Layout.Label(item.sp_price_box, "Label_jewel");
			// Buy clicks go to the row itself, so its prefab_equipment_list handles them;
			// EquipmentScene gives that script a reference to the scene root.
			item.btn_buy = Layout.Button(row, "btn_buy", row, "onClick_button", "p06_btn_a");
			item.Label_buy = Layout.Label(item.btn_buy, "Label_buy");
			// The lock sprite starts hidden.
			item.sp_lock = Layout.Sprite(row, "sp_lock", "p06_lock", false);
		}
	}
}
