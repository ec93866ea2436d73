using UnityEngine;

public class Shop_popup : BCLayer
{
	public void pageSetting(int page) { }
}
