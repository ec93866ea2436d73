using UnityEngine;

/// <summary>
/// The shop's premium page: helper Ms. L with gems, the study pack, the golden equipment package
/// and the regular workers' set; what is owned or no longer for sale cannot be bought.
/// </summary>
public class Premium_script : MonoBehaviour
{
	public UILabel[] Label_name;
	public UILabel[] Label_ex;
	public UILabel[] Label_price;
	public GameObject[] btn_buy;

	int RegularCount()
	{
		return GameDataLoad.Instance.gameData.reinforce_list[Prefs.REINFORCE_LEVEL + (int)INGAME_COST.REGULAR];
	}

	//정규직 세트는 남은 자리 수 (pak6 ~ pak2)
	string ProductId(int index)
	{
		switch (index)
		{
			case 0: return "tierglobal_helper5000";
			case 1: return "tierglobal_p10000";
			case 2: return "tierglobal_p15000";
			default: return "tierglobal_pak" + (6 - RegularCount()) + "_20000";
		}
	}

	bool ForSale(int index)
	{
		switch (index)
		{
			case 0: return !GameDataLoad.Instance.gameData.helper_buy[Prefs.HELPER_BUY + (int)HELPER.HELPER_0];
			case 1: return !GameDataLoad.Instance.gameData.studyPointPackage;
			case 2:
				for (int i = 0; i < (int)Equipment.MAX; i++)
				{
					if (GameDataLoad.Instance.gameData.equipment_buy[Prefs.EQUIPMENT_BUY + i]) return false;
				}
				return true;
			default: return 6 - RegularCount() >= 2;
		}
	}

	public void PackageListSetting()
	{
		string count = (6 - RegularCount()).ToString();
		for (int i = 0; i < Label_name.Length; i++)
		{
			Label_name[i].text = Language.SHOP_PREMIUM_NAME[Strings.LANGUAGE_TYPE, i].Replace("#", count);
			Label_ex[i].text = Language.SHOP_PREMIUM_EX[Strings.LANGUAGE_TYPE, i].Replace("#", count);
			bool forSale = ForSale(i);
			Label_price[i].text = forSale ? Language.PREMIUM_PACKAGE_INAPP_BUY[Strings.LANGUAGE_TYPE, i] : Language.ACHIEVEMENT_TITLE[Strings.LANGUAGE_TYPE, 5];
			btn_buy[i].GetComponent<UIButton>().enabled = forSale;
		}
	}

	public void onClick_button(GameObject _button)
	{
		Main_script.Instance.SoundPlay((int)Sound_index.POP_1, "se_1");
		int index = int.Parse(_button.name.Substring(_button.name.Length - 1, 1));
		if (ForSale(index))
		{
			BecomeInappManager.Instance.Purchase(ProductId(index));
		}
	}
}
