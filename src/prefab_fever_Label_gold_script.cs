/*
 * Holds an empty Start and an empty AnimationEnd, so neither does anything.
 */
using UnityEngine;

public class prefab_fever_Label_gold_script : MonoBehaviour
{
	void Start ()
    {
    }

	public void AnimationEnd()
	{
	}
}
