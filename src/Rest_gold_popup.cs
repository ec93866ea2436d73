using UnityEngine;

/// <summary>
/// Shows the gold the workers earned while the player was away.
/// </summary>
public class Rest_gold_popup : Base_popup
{
	public void PopupSetting(long gold)
	{
		PopupSetting(Language.REST_GOLD_POPUP_MENT[Strings.LANGUAGE_TYPE].Replace("#", Main_script.Instance.ChangeNumberToString(gold)));
	}
}
