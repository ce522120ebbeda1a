// Stand-in for Ultimate Mobile (Stan's Assets): UM_GameServiceManager, game-service sign-in with scores and achievements kept in memory.
using System;
using System.Collections.Generic;
using UnityEngine;

public class UM_GameServiceManager : SA_Singleton<UM_GameServiceManager>
{
	public static event Action OnPlayerConnected = delegate { };
	public static event Action OnPlayerDisconnected = delegate { };

	// A new world (Engine.Start) drops the handlers of the old one; Leaderboard.Init adds them again.
	[RuntimeInitializeOnLoadMethod]
	private static void Reset()
	{
		OnPlayerConnected = delegate { };
		OnPlayerDisconnected = delegate { };
	}

	private readonly Dictionary<string, long> _scores = new Dictionary<string, long>();
	private readonly Dictionary<string, float> _achievements = new Dictionary<string, float>();
	private UM_ConnectionState _state = UM_ConnectionState.UNDEFINED;

	// Misspelt as in Ultimate Mobile.
	public UM_ConnectionState ConnectionSate => _state;

	/// <summary>Signs in: CONNECTING now, CONNECTED and OnPlayerConnected on the next frame.</summary>
	public void Connect()
	{
		if (_state == UM_ConnectionState.CONNECTED || _state == UM_ConnectionState.CONNECTING)
			return;
		_state = UM_ConnectionState.CONNECTING;
		Later(() =>
		{
			_state = UM_ConnectionState.CONNECTED;
			OnPlayerConnected();
		});
	}

	public void ShowLeaderBoardsUI() => Debug.Log("UM: leaderboards UI");

	public void ShowAchievementsUI() => Debug.Log("UM: achievements UI");

	/// <summary>The service keeps the player's best score per leaderboard.</summary>
	public void SubmitScore(string leaderboardId, long score)
	{
		if (!_scores.TryGetValue(leaderboardId, out long best) || score > best)
			_scores[leaderboardId] = score;
	}

	/// <summary>Stand-in only, for reading back: the best score submitted to the leaderboard, or 0.</summary>
	public long GetSubmittedScore(string leaderboardId) => _scores.TryGetValue(leaderboardId, out long best) ? best : 0;

	/// <summary>Progress in percent (0 to 100).</summary>
	public float GetAchievementProgress(string id) => _achievements.TryGetValue(id, out float progress) ? progress : 0f;

	public void UnlockAchievement(string id) => _achievements[id] = 100f;

	public void IncrementAchievement(string id, float percentages) => _achievements[id] = Mathf.Min(100f, GetAchievementProgress(id) + percentages);
}
