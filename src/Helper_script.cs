using UnityEngine;

public class Helper_script : MonoBehaviour
{
	public void helperSetting() { }
}
