using UnityEngine;

/// <summary>
/// A helper bought in the shop: stands at its seat and shows its line.
/// </summary>
public class prefab_character_helper_script : MonoBehaviour
{
	public UILabel Label_ment;

	public void MentSetting(int index)
	{
		Label_ment.text = Language.SHOP_HELPER_MENT[Strings.LANGUAGE_TYPE, index];
	}
}
