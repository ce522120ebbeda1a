// Stand-in for Ultimate Mobile (Stan's Assets): UM_ShareUtility, social sharing that logs what it would post.
using UnityEngine;

public static class UM_ShareUtility
{
	public static void FacebookShare(string message, Texture2D texture) => Log("Facebook", message, texture);

	public static void TwitterShare(string status, Texture2D texture) => Log("Twitter", status, texture);

	public static void ShareMedia(string caption, string message, Texture2D texture) => Log("Share '" + caption + "'", message, texture);

	private static void Log(string where, string text, Texture2D texture)
	{
		Debug.Log("UM share to " + where + ": " + text + (texture != null ? " [image " + texture.width + "x" + texture.height + "]" : ""));
	}
}
