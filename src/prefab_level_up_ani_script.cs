using UnityEngine;

public class prefab_level_up_ani_script : MonoBehaviour
{
	public GameObject prefab_level_up_ani;

    /// <summary>
    /// Called from an animation event at the end of the clip; it destroys the referenced
    /// object, which may be the root.
    /// </summary>
    public void deleteAnimation()
    {
        Destroy(prefab_level_up_ani);
    }
}
