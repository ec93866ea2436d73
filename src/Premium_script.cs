using UnityEngine;

public class Premium_script : MonoBehaviour
{
	public void PackageListSetting() { }
}
