using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// The scene stack: replace (the tabs), push (the story) and back. Each change raises
/// SceneChageStart, waits sceneChageStartDelay (read after the event, which may set it), swaps
/// the scene and raises SceneChageEnd once the new scene has started. Back at the root raises Exit.
/// </summary>
public class BCSceneManager : SA.Pattern.Singleton<BCSceneManager>
{
	public enum ACTION { ACTION_REPLACE, ACTION_PUSH }

	public class SceneInfo
	{
		public string name;
		public GameObject scene;
	}

	public event System.Action<string> SceneChageStart;
	public event System.Action<string> SceneChageEnd;
	public event System.Action Exit;

	public bool resourceAutoUnLoad;
	public float sceneChageStartDelay;

	//처음 열리는 씬 (메인 씬이 정한다)
	public string firstScene = string.Empty;

	private List<SceneInfo> mStack = new List<SceneInfo>();
	private bool mChanging;

	/// <summary>
	/// Waits one frame, so Main_script has subscribed in its Start before the first scene opens.
	/// </summary>
	IEnumerator Start()
	{
		yield return null;
		if (firstScene.Length != 0 && mStack.Count == 0)
		{
			Action(ACTION.ACTION_REPLACE, firstScene);
		}
	}

	public void Action(ACTION action, string sceneName, object param = null)
	{
		if (mChanging) return;
		StartCoroutine(Change(action, sceneName));
	}

	IEnumerator Change(ACTION action, string sceneName)
	{
		mChanging = true;
		if (SceneChageStart != null) SceneChageStart(sceneName);
		yield return new WaitForSeconds(sceneChageStartDelay);

		SceneInfo current = CurrentScene();
		if (current != null)
		{
			current.scene.SetActive(false);
			if (action == ACTION.ACTION_REPLACE)
			{
				Destroy(current.scene);
				mStack.Remove(current);
			}
		}

		SceneManager.LoadScene(sceneName, LoadSceneMode.Additive);
		mStack.Add(new SceneInfo { name = sceneName, scene = GameObject.Find(sceneName) });
		//로드한 씬은 다음 프레임에 시작한다
		yield return null;
		mChanging = false;
		if (SceneChageEnd != null) SceneChageEnd(sceneName);
	}

	//뒤로가기: 이전 씬, 처음 씬이면 종료
	public void Back()
	{
		if (mChanging) return;
		if (mStack.Count <= 1)
		{
			if (Exit != null) Exit();
			return;
		}
		StartCoroutine(Pop());
	}

	IEnumerator Pop()
	{
		mChanging = true;
		SceneInfo previous = mStack[mStack.Count - 2];
		if (SceneChageStart != null) SceneChageStart(previous.name);
		yield return new WaitForSeconds(sceneChageStartDelay);

		SceneInfo current = CurrentScene();
		current.scene.SetActive(false);
		Destroy(current.scene);
		mStack.Remove(current);
		previous.scene.SetActive(true);
		mChanging = false;
		if (SceneChageEnd != null) SceneChageEnd(previous.name);
	}

	public SceneInfo CurrentScene()
	{
		return mStack.Count > 0 ? mStack[mStack.Count - 1] : null;
	}

	public string SceneName()
	{
		SceneInfo current = CurrentScene();
		return current != null ? current.name : string.Empty;
	}

	public bool IsContainsScene(string sceneName)
	{
		foreach (SceneInfo info in mStack)
		{
			if (info.name == sceneName) return true;
		}
		return false;
	}

	public void LogStack()
	{
		List<string> names = new List<string>();
		foreach (SceneInfo info in mStack) names.Add(info.name);
		Debug.Log("Scene stack: " + string.Join(" > ", names.ToArray()));
	}
}
