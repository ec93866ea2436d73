using UnityEngine;

/// <summary>
/// A layer (popup) of a scene: StartLayer when its turn comes, EndLayer when it closes.
/// </summary>
public class BCLayer : MonoBehaviour
{
	[System.NonSerialized] public BCScene mScene;

	public virtual void StartLayer()
	{
	}

	public virtual void EndLayer()
	{
		if (mScene != null)
		{
			mScene.LayerEnded(this);
		}
	}
}
