using UnityEngine;

/// <summary>
/// The characters' Spine skin: skin 0 is the only one the game ships.
/// </summary>
public class SkinList_script : SA.Pattern.Singleton<SkinList_script>
{
	public int mSkinNumber;

	public int Skin_number()
	{
		return mSkinNumber;
	}
}
