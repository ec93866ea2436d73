using UnityEngine;

public class LevelUp_ment_popup : BCLayer
{
	public void popupSetting(InGame_script inGame, string ment, int reinforceNumber, long levelUpGold, bool jewelBuy) { }
}
