using UnityEngine;

public class prefab_character_helper_script : MonoBehaviour
{
	public void MentSetting(int index) { }
}
