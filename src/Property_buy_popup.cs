using UnityEngine;

public class Property_buy_popup : BCLayer
{
	public void popupSetting(Property_script property, int buyIndex, string name, long buyGold, long propertyUp) { }
}
