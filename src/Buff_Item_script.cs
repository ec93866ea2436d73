using UnityEngine;

public class Buff_Item_script : MonoBehaviour
{
}
