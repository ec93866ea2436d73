using UnityEngine;

/// <summary>
/// Builds a scene by name, as loading it would: the root is named after the scene and carries its
/// script. The tree is built inactive, wired, then activated, so Awake sees the wired fields.
/// </summary>
public static class SceneLayouts
{
	public static void Load(string sceneName)
	{
		GameObject root = new GameObject(sceneName);
		root.SetActive(false);
		switch (sceneName)
		{
			case "MainScene": MainSceneLayout.Build(root); break;
			case "InGameScene": InGameSceneLayout.Build(root); break;
			case "PropertyScene": PropertySceneLayout.Build(root); break;
			case "StoryScene": StorySceneLayout.Build(root); break;
			case "StudyScene": StudySceneLayout.Build(root); break;
			case "EquipmentScene": EquipmentSceneLayout.Build(root); break;
			case "BecomeParseServerSample":
				root.AddComponent<BecomeParseServer>();
				root.AddComponent<BecomeParseServerSample>();
				break;
			default:
				Object.Destroy(root);
				Debug.LogError("Unknown scene " + sceneName);
				return;
		}
		root.SetActive(true);
	}
}
