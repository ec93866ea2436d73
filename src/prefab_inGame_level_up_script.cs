/*
 * Runs one reinforcement list row. ListSetting fills the title, icon, 1-based level and cost, and
 * a click forwards the row's stored cost and currency flag to InGame_script.reinforceLevelUpPopup.
 * A cost of -1 marks the row as maxed, which hides the price and makes clicks do nothing.
 */
using UnityEngine;

public class prefab_inGame_level_up_script : MonoBehaviour
{
	public GameObject   Label_title;
	public GameObject   Label_level;
	public GameObject   Label_gold;
	public GameObject   Label_full;
	public GameObject	sp_gold_box;
	public GameObject	sp_icon;
	public GameObject	sp_gold_icon;
	public InGame_script InGameScript;

    private long mLevelUpGold;
	private bool jewelBuy;

	/// <summary>
	/// With listNumber 2 the icon is p02_b_box_icon03, and _Level 4 shows Lv5. A cost of -1 shows
	/// Label_full and calls ReinforceIconOnOff(false). Jewel costs show the raw number with a gem
	/// icon at 0.6 scale, and gold costs show the formatted number.
	/// </summary>
	public void ListSetting(InGame_script _InGameScript, int listNumber, int _Level, long _LevelUpGold, bool _jewelBuy = false)
    {
		InGameScript			= _InGameScript;
        mLevelUpGold			= _LevelUpGold;
		jewelBuy				= _jewelBuy;

		Label_title.GetComponent<UILabel>().text	= Language.INGAME_BOTTOM_LIST_NAME[Strings.LANGUAGE_TYPE, listNumber];
		string name				= StringBuilderManager.Instance.onStringBuilder("p02_b_box_icon0", (listNumber + 1).ToString());
		sp_icon.GetComponent<UISprite>().spriteName = name;

		string level			= StringBuilderManager.Instance.onStringBuilder("Lv", (_Level + 1).ToString());
		Label_level.GetComponent<UILabel>().text = level;
		if (_LevelUpGold == -1)
		{
			Label_gold.SetActive (false);
			Label_full.SetActive (true);
			ReinforceIconOnOff (false);
		}
		else
		{
			Label_full.SetActive (false);
			Label_gold.SetActive (true);

			if (_jewelBuy == true)
			{
				Label_gold.GetComponent<UILabel>().text		= _LevelUpGold.ToString();
				sp_gold_icon.GetComponent<UISprite>().spriteName = "p02_icon_03_gem";
				sp_gold_icon.GetComponent<UISprite>().MakePixelPerfect();
				sp_gold_icon.transform.localScale = new Vector3(0.6f, 0.6f, 0.6f);
			}
			else 
			{
				string reinforceGold	= Main_script.Instance.ChangeNumberToString(_LevelUpGold);
				Label_gold.GetComponent<UILabel>().text		= reinforceGold;
				sp_gold_icon.GetComponent<UISprite>().spriteName = "p02_b_box_gold";
				sp_gold_icon.GetComponent<UISprite>().MakePixelPerfect();
			}
		}
    }

	public void ReinforceIconOnOff(bool OnOff)
	{
		if (OnOff == true)
		{
			sp_gold_box.GetComponent<UISprite>().spriteName = "p02_b_box_gold2";
		}
		else 
		{
			sp_gold_box.GetComponent<UISprite>().spriteName = "p02_b_box_gold_x";
		}
	}

    public void onClick_button(GameObject _button)
    {
		if (mLevelUpGold != -1)
        {
            Main_script.Instance.SoundPlay((int)Sound_index.POP_1, "se_1");
            // The row index is the last digit of the button name; int.Parse throws if it is not a
            // digit.
            int index = int.Parse(_button.name.Substring(_button.name.Length - 1, 1));       // thisListNumber
            InGameScript.reinforceLevelUpPopup(index, mLevelUpGold, jewelBuy);
        }
    }
}
