using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A scene of the scene stack. Its layers (popups) wait in line: one shows, the next starts when
/// it ends.
/// </summary>
public class BCScene : MonoBehaviour
{
	private BCLayer mCurrentLayer;
	private List<BCLayer> mWaitLayers = new List<BCLayer>();

	public void AddWaitLayer(BCLayer layer)
	{
		if (layer == null) return;
		layer.mScene = this;
		if (mCurrentLayer == null)
		{
			mCurrentLayer = layer;
			layer.StartLayer();
		}
		else
		{
			layer.gameObject.SetActive(false);
			mWaitLayers.Add(layer);
		}
	}

	public void LayerEnded(BCLayer layer)
	{
		mWaitLayers.Remove(layer);
		if (mCurrentLayer != layer) return;

		mCurrentLayer = null;
		while (mWaitLayers.Count > 0 && mCurrentLayer == null)
		{
			BCLayer next = mWaitLayers[0];
			mWaitLayers.RemoveAt(0);
			if (next == null) continue;
			mCurrentLayer = next;
			next.StartLayer();
		}
	}

	//뒤로가기 버튼
	public void EndScene()
	{
		BCSceneManager.Instance.Back();
	}
}
