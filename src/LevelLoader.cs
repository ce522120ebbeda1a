using UnityEngine;

public static class LevelLoader
{
	/// <summary>
	/// Loads the scene at the end of the current frame.
	/// </summary>
	public static void LoadLevel(string sceneName) {
		Application.LoadLevel(sceneName);
	}
}
