using UnityEngine;

/// <summary>
/// The equipment screen: six golden items bought with gems, then worn or taken off.
/// </summary>
public class Equipment_script : BCScene
{
	public static Equipment_script Instance { get; set; }

	public GameObject Grid_item;
	public UILabel Label_ment;

	void Start()
	{
		Instance = this;
		Main_script.Instance.firstBar_On_Off(true);
		Main_script.Instance.GameBGM();
		Label_ment.text = Language.EQUIPMENT_PAGE_MENT[Strings.LANGUAGE_TYPE, Random.Range(0, Language.EQUIPMENT_PAGE_MENT.GetLength(1))];
		ListSetting();
	}

	public void ListSetting()
	{
		for (int i = 0; i < Grid_item.transform.childCount; i++)
		{
			Grid_item.transform.GetChild(i).GetComponent<prefab_equipment_list>().BtnReplash();
		}
	}

	/// <summary>
	/// While no item is bought the golden package is still for sale, so the popup warns first.
	/// </summary>
	public void ItemBuyPopup(int index)
	{
		string ment = Language.EQUIPMENT_BUY_POPUP_MENT[Strings.LANGUAGE_TYPE, index] + "\n" + Language.EQUIPMENT_BUY_POPUP_MENT[Strings.LANGUAGE_TYPE, 6];
		bool anyBought = false;
		for (int i = 0; i < (int)Equipment.MAX; i++)
		{
			anyBought |= GameDataLoad.Instance.gameData.equipment_buy[Prefs.EQUIPMENT_BUY + i];
		}
		if (!anyBought)
		{
			ment = Language.EQUIPMENT_WARNING_MENT[Strings.LANGUAGE_TYPE, 0] + "\n" + Language.EQUIPMENT_WARNING_MENT[Strings.LANGUAGE_TYPE, 1] + "\n" + ment;
		}
		GameObject popup = Main_script.Instance.popupSetting(Prefab_script.Instance.prefab_confirm_popup);
		popup.GetComponent<Confirm_popup>().PopupSetting(ment, () => ItemBuy(index));
	}

	//보석으로 구매하고 바로 착용
	public void ItemBuy(int index)
	{
		int price = Strings.EQUIPMENT_ITEM_BUY_JEWEL[index];
		if (!Main_script.Instance.BuyCallBack(price, true, true))
		{
			Main_script.Instance.popupSetting(Prefab_script.Instance.prefab_jewel_lack_popup);
			return;
		}
		GameDataLoad.Instance.Equipment_Save(index, true);
		Prefs.SetBool(Prefs.EQUIPMENT_WEAR + index, true);
		Main_script.Instance.AdjustEvent("황금장비", index);
		Grid_item.transform.GetChild(index).GetComponent<prefab_equipment_list>().BtnReplash();
	}
}
