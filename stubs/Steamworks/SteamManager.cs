// Stand-in for Steamworks.NET's SteamManager (and the Steam client behind it): always initialized; keeps stats, achievements and leaderboards in memory and delivers call results and callbacks on a later frame.
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class SteamManager : MonoBehaviour
{
	private static SteamManager _instance;

	private bool _initialized;
	private ulong _lastCall;
	private readonly Dictionary<ulong, Action<object>> _waiting = new Dictionary<ulong, Action<object>>();
	private readonly List<KeyValuePair<Type, Action<object>>> _listeners = new List<KeyValuePair<Type, Action<object>>>();

	// The signed-in user's data on the stand-in Steam.
	internal bool statsReceived;
	internal readonly HashSet<string> achievements = new HashSet<string>();
	internal readonly List<string> unstoredAchievements = new List<string>();
	internal readonly List<string> leaderboards = new List<string>();
	internal readonly Dictionary<ulong, int> bestScores = new Dictionary<ulong, int>();

	public static bool Initialized => Instance._initialized;

	/// <summary>The manager, made on demand and kept across scene loads; a new world starts a new one.</summary>
	internal static SteamManager Instance
	{
		get
		{
			if (_instance == null)
				new GameObject("SteamManager").AddComponent<SteamManager>();
			return _instance;
		}
	}

	private void Awake()
	{
		if (_instance != null)
		{
			Destroy(gameObject);
			return;
		}
		_instance = this;
		DontDestroyOnLoad(gameObject);
		_initialized = true;
	}

	/// <summary>Starts an API call whose result reaches the CallResult set on the returned handle, on the next frame.</summary>
	internal Steamworks.SteamAPICall_t Call(object result)
	{
		ulong handle = ++_lastCall;
		Later(() =>
		{
			if (_waiting.Remove(handle, out var deliver)) deliver(result);
		});
		return new Steamworks.SteamAPICall_t(handle);
	}

	internal void Await(ulong handle, Action<object> deliver) => _waiting[handle] = deliver;

	internal void Listen(Type type, Action<object> handler) => _listeners.Add(new KeyValuePair<Type, Action<object>>(type, handler));

	/// <summary>Sends data to every Callback registered for its type.</summary>
	internal void Dispatch(object data)
	{
		foreach (var listener in _listeners.ToArray())
			if (listener.Key == data.GetType()) listener.Value(data);
	}

	internal void Later(Action action) => StartCoroutine(NextFrame(action));

	private static IEnumerator NextFrame(Action action)
	{
		yield return null;
		action();
	}
}
