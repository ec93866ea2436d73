using UnityEngine;

/// <summary>
/// The story scene: the speaker, the line, and the whole screen as the button that advances it.
/// </summary>
public static class StorySceneLayout
{
	public static void Build(GameObject root)
	{
		Story_script story = root.AddComponent<Story_script>();
		GameObject next = Layout.Button(root, "btn_next", root, "onClick_button", "p06_story_bg");
		story.Label_name = Layout.Label(next, "Label_name");
		story.Label_ment = Layout.Label(next, "Label_ment");
	}
}
