using UnityEngine;

public class Rest_gold_popup : BCLayer
{
	public void PopupSetting(long gold) { }
}
