using UnityEngine;

public class Property_share_popup : BCLayer
{
	public void PopupSetting(int index) { }
}
