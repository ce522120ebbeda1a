// Stand-in for Fyber/SponsorPay: SponsorPayPluginMonoBehaviour, the plug-in's scene object; it holds the plug-in and runs its answers on a later frame.
using System;
using System.Collections;
using SponsorPay;
using UnityEngine;

public class SponsorPayPluginMonoBehaviour : MonoBehaviour
{
	public static SponsorPayPlugin PluginInstance = new SponsorPayPlugin();

	private static SponsorPayPluginMonoBehaviour _host;

	// A new world (Engine.Start) gets a new plug-in, without the old world's handlers.
	[RuntimeInitializeOnLoadMethod]
	private static void Reset() => PluginInstance = new SponsorPayPlugin();

	internal static void Later(Action action)
	{
		if (_host == null)
		{
			_host = FindObjectOfType<SponsorPayPluginMonoBehaviour>() ?? new GameObject("SponsorPayPluginMonoBehaviour").AddComponent<SponsorPayPluginMonoBehaviour>();
			DontDestroyOnLoad(_host.gameObject);
		}
		_host.StartCoroutine(NextFrame(action));
	}

	private static IEnumerator NextFrame(Action action)
	{
		yield return null;
		action();
	}
}
