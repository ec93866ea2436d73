/*
 * Confirms a reinforce upgrade: popupSetting stores the slot, price and payment kind and writes
 * the next level's value into the message; confirm passes those stored values to InGame_script.
 */
using UnityEngine;

/// <summary>
/// Confirms an upgrade. Slot 0 shows the new gold cap and slot 1 the new gold per tap in place of
/// '#'; confirm buys it.
/// </summary>
public class LevelUp_ment_popup : Base_popup
{
	public UILabel Label_x;

	private InGame_script mInGame_script;
	private int mReinforceNumber;
	private long mLevelUpGold;
	private bool mJewelBuy;

	public void popupSetting(InGame_script _inGame_script, string ment, int reinforceNumber, long levelUpGold, bool jewelBuy)
	{
		mInGame_script = _inGame_script;
		mReinforceNumber = reinforceNumber;
		mLevelUpGold = levelUpGold;
		mJewelBuy = jewelBuy;

		// Reads one past the saved level to preview what the purchase gives, e.g. saved level 4
		// shows level 5's value; slots other than 0 and 1 leave amount at 0.
		int level = GameDataLoad.Instance.gameData.reinforce_list[Prefs.REINFORCE_LEVEL + reinforceNumber] + 1;
		long amount = 0;
		if (reinforceNumber == 0)
		{
			amount = JInGameXML.Instance.loadData("GoldMax")[level].level_up_gold(GameDataLoad.Instance.gameData.class_Level);
		}
		else if (reinforceNumber == 1)
		{
			amount = xmlData_script.Instance.workOneGold_Data(level);
		}
		PopupSetting(ment.Replace("#", Main_script.Instance.ChangeNumberToString(amount)));
		Label_x.text = Language.POPUP_BTN[Strings.LANGUAGE_TYPE, 0];
	}

	public new void onClick_button(GameObject _button)
	{
		if (_button.name == "btn_iden")
		{
			mInGame_script.reinforceLevelUp_Buy(mReinforceNumber, mLevelUpGold, mJewelBuy);
		}
		base.onClick_button(_button);
	}
}
