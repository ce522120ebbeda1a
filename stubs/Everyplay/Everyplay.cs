// Stand-in for the Everyplay SDK: video recording that is always supported (nothing is recorded); metadata and the sharing modal log.
using UnityEngine;

public static class Everyplay
{
	/// <summary>Stand-in only: whether a recording is running, and how many have started (read by ThumbnailPool).</summary>
	internal static bool IsRecording { get; private set; }
	internal static int RecordingSession { get; private set; }

	public static bool IsRecordingSupported() => true;

	public static void StartRecording()
	{
		IsRecording = true;
		RecordingSession++;
	}

	public static void StopRecording() => IsRecording = false;

	public static void SetMetadata(string key, object val) => Debug.Log("Everyplay metadata: " + key + " = " + val);

	public static void ShowSharingModal() => Debug.Log("Everyplay: sharing modal");

	[RuntimeInitializeOnLoadMethod]
	private static void Reset()
	{
		IsRecording = false;
		RecordingSession = 0;
	}
}
