using UnityEngine;

/// <summary>
/// The prefabs: templates under an inactive holder, each named as its Prefab_script field.
/// </summary>
public static class PrefabLayouts
{
	public static void Build(GameObject go)
	{
		Prefab_script prefabs = go.AddComponent<Prefab_script>();
		GameObject holder = Layout.Node(go, "prefabs", false);
	}
}
