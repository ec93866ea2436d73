/*
 * Runs one equipment shop row. Its item index comes from the last digit of the object's name, and
 * Start fills the localized name, description, button text and jewel price. BtnReplash switches
 * the button to equip or unequip once the item is bought. A click on a bought item toggles its
 * worn flag in Prefs and refreshes the row; otherwise it opens the buy popup.
 */
using UnityEngine;

public class prefab_equipment_list : MonoBehaviour
{
	public UILabel      	Label_item_name;
	public UILabel      	Label_item_ex;
	public UILabel			Label_buy;
	public UILabel			Label_jewel;

	public GameObject		sp_price_box;
	public GameObject		btn_buy;
	public GameObject		sp_lock;

    public GameObject EquipmentScene;

	private int mItemIndex;

    void Start ()
    {
		// An object name ending in 3 gives item 3; a non-digit last character makes int.Parse
		// throw.
		mItemIndex				= int.Parse(this.name.Substring(this.name.Length - 1, 1));
        Label_item_name.text    = Language.EQUIPMENT_ITEM_NAME[Strings.LANGUAGE_TYPE, mItemIndex];
        Label_item_ex.text      = Language.EQUIPMENT_ITEM_EX[Strings.LANGUAGE_TYPE, mItemIndex];
		Label_buy.text			= Language.POPUP_BTN[Strings.LANGUAGE_TYPE, 2];
		Label_jewel.text		= Strings.EQUIPMENT_ITEM_BUY_JEWEL[mItemIndex].ToString();
		BtnReplash();

	}
	
	/// <summary>
	/// Changes nothing for unbought items, which keep the buy label and price from Start. For
	/// bought items it hides the price, recenters the label and styles the button as unequip or
	/// equip by the worn flag.
	/// </summary>
	public void BtnReplash()
	{
		// 1. 장비 구매 검사
		string EQUIPMENT_BUY	= StringBuilderManager.Instance.onStringBuilder(Prefs.EQUIPMENT_BUY, mItemIndex.ToString());
		bool equipmentBuy		= Prefs.GetBool(EQUIPMENT_BUY, false);
		if (equipmentBuy == true)
		{
			// 2. 장비 장착 검사
			string EQUIPMENT_WEAR	= StringBuilderManager.Instance.onStringBuilder(Prefs.EQUIPMENT_WEAR, mItemIndex.ToString());
			bool equipmentWear		= Prefs.GetBool(EQUIPMENT_WEAR, false);

			if (equipmentWear == true)
			{
				Label_buy.fontSize	= 29;
				Label_buy.effectColor = new Color(107.0f / 256.0f, 121.0f / 256.0f, 137.0f / 256.0f);
				btn_buy.GetComponent<UIButton>().normalSprite = "p06_btn_c";
				Label_buy.text			= Language.POPUP_BTN[Strings.LANGUAGE_TYPE, 5];				// 해제
			}
			else              
			{
				Label_buy.fontSize	= 32;
				Label_buy.effectColor = new Color(64.0f / 256.0f, 78.0f / 256.0f, 147.0f / 256.0f);
				btn_buy.GetComponent<UIButton>().normalSprite = "p06_btn_b";
				Label_buy.text			= Language.POPUP_BTN[Strings.LANGUAGE_TYPE, 4];				// 장착
			}
			sp_price_box.SetActive(false);
			Label_buy.transform.localPosition = new Vector3(0, 0, 0);
		}

    }

	public void onClick_button(GameObject _button)
	{
		if(_button.name == "btn_buy")
		{
			string EQUIPMENT_BUY	= StringBuilderManager.Instance.onStringBuilder(Prefs.EQUIPMENT_BUY, mItemIndex.ToString());
            bool equipmentBuy = Prefs.GetBool(EQUIPMENT_BUY, false);
            // 구매

            if (equipmentBuy == true)
			{
				Main_script.Instance.SoundPlay ((int)Sound_index.POP_1, "se_1");
				string EQUIPMENT_WEAR	= StringBuilderManager.Instance.onStringBuilder(Prefs.EQUIPMENT_WEAR, mItemIndex.ToString());
				
				// true 일 경우 !
				Prefs.SetBool(EQUIPMENT_WEAR, !(Prefs.GetBool(EQUIPMENT_WEAR, false)));

				BtnReplash();
			}
			else 
			{
				Main_script.Instance.SoundPlay ((int)Sound_index.POP_1, "se_1");
				// This call does not refresh the row; BtnReplash must run again for the button to
				// change.
				EquipmentScene.GetComponent<Equipment_script> ().ItemBuyPopup (mItemIndex);
            }
		}
	}
}
