using UnityEngine.SceneManagement;

/// <summary>
/// What the start program does before the player runs; the tests start the game the same way.
/// </summary>
public static class Game
{
	public static void Start(string sceneName)
	{
		SceneManager.sceneLoader = SceneLayouts.Load;
		SceneManager.LoadScene(sceneName);
	}
}
