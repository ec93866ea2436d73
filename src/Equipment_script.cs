using UnityEngine;

public class Equipment_script : BCScene
{
	public static Equipment_script Instance { get; set; }
	public GameObject Grid_item;
	public void ListSetting() { }
	public void ItemBuyPopup(int index) { }
}
