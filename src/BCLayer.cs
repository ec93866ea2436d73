using UnityEngine;

/// <summary>
/// A layer (popup) of a scene: StartLayer shows it when its turn comes, EndLayer closes it and
/// lets the next layer start.
/// </summary>
public class BCLayer : MonoBehaviour
{
	[System.NonSerialized] public BCScene mScene;

	public virtual void StartLayer()
	{
		gameObject.SetActive(true);
	}

	public virtual void EndLayer()
	{
		if (mScene != null)
		{
			mScene.LayerEnded(this);
		}
		Destroy(this.gameObject);
	}
}
