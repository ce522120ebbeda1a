/*
 * Tracks Steam and mobile game-service achievements as a fixed set of static instances. On Steam,
 * InitializeSteam registers the stats callbacks and requests current stats, and
 * OnUserStatsReceived then fills each instance's cached flag through SteamGet. On other platforms,
 * state is read from and written to UM_GameServiceManager on every call. Unlock, Increment, ShowUI
 * and UnlockDifficulty all do nothing unless PlatformManager reports leaderboards and achievements
 * as available.
 */
using System.Collections.Generic;
using Steamworks;
using UnityEngine;
using UnityEngine.Cloud.Analytics;

public class Achievement {
	/// <summary>
	/// Steam-only cache of this achievement's state, filled by SteamGet and set by Unlock;
	/// IsUnlocked reads it on Steam.
	/// </summary>
	private bool _isAchieved;
	public readonly string Id;

	public static bool Initialized;
	private static CGameID _gameID;

	/// <summary>
	/// Held in static fields so the Steam callback registrations stay referenced for the whole
	/// session.
	/// </summary>
	private static Callback<UserStatsReceived_t> _userStatsReceivedCallback;
	private static Callback<UserStatsStored_t> _userStatsStoredCallback;
	private static Callback<UserAchievementStored_t> _userAchievementStoredCallback;

	private Achievement(string id) {
		Id = id;
	}

	/// <summary>
	/// Each Id must match an achievement registered for the app; SteamGet logs a warning when Steam
	/// does not know it.
	/// </summary>
	public static readonly Achievement complete_casual = new Achievement("complete_casual");
	public static readonly Achievement complete_normal = new Achievement("complete_normal");
	public static readonly Achievement complete_hard = new Achievement("complete_hard");
	public static readonly Achievement complete_badass = new Achievement("complete_badass");
	public static readonly Achievement dont_get_hit = new Achievement("dont_get_hit");
	public static readonly Achievement dont_use_bombs = new Achievement("dont_use_bombs");
	public static readonly Achievement win_boss_before_loop = new Achievement("win_boss_before_loop");
	public static readonly Achievement unlock_all_ships = new Achievement("unlock_all_ships");
	public static readonly Achievement upgrade_ship = new Achievement("upgrade_ship");
	public static readonly Achievement upgrade_all_ships = new Achievement("upgrade_all_ships");

	/// <summary>
	/// Returns early when SteamManager is not up. The callbacks are registered before
	/// RequestCurrentStats so that the UserStatsReceived reply reaches OnUserStatsReceived.
	/// </summary>
	public static void InitializeSteam() {
		if(!SteamManager.Initialized) {
			return;
		}
		_gameID = new CGameID(SteamUtils.GetAppID());

		_userStatsReceivedCallback = Callback<UserStatsReceived_t>.Create(OnUserStatsReceived);
		_userStatsStoredCallback = Callback<UserStatsStored_t>.Create(OnUserStatsStored);
		_userAchievementStoredCallback = Callback<UserAchievementStored_t>.Create(OnAchievementStored);

		SteamUserStats.RequestCurrentStats();
	}

	private static void OnUserStatsReceived(UserStatsReceived_t pCallback) {
		if(!SteamManager.Initialized) {
			return;
		}

		// Ignores replies that belong to another app ID.
		if((ulong)_gameID != pCallback.m_nGameID) {
			return;
		}

		if(pCallback.m_eResult == EResult.k_EResultOK) {
			Debug.Log("Received stats and achievements from Steam\n");
			// Refreshes the cached flag of all ten achievements. A new achievement must also be
			// added here, or it stays false on Steam.
			complete_casual.SteamGet();
			complete_normal.SteamGet();
			complete_hard.SteamGet();
			complete_badass.SteamGet();
			dont_get_hit.SteamGet();
			dont_use_bombs.SteamGet();
			win_boss_before_loop.SteamGet();
			unlock_all_ships.SteamGet();
			upgrade_ship.SteamGet();
			upgrade_all_ships.SteamGet();
		}
		else {
			Debug.Log("RequestStats - failed, " + pCallback.m_eResult);
		}
	}

	private void SteamGet() {
		var success = SteamUserStats.GetAchievement(Id, out _isAchieved);
		// If the lookup fails, the flag is forced to false rather than keeping whatever the out
		// parameter held.
		_isAchieved = (success && _isAchieved);

		if(!success) {
			Debug.LogWarning("SteamUserStats.GetAchievement failed for Achievement " + Id + "\nIs it registered in the Steam Partner site?");
		}
	}

	public static void ShowUI() {
		if (!PlatformManager.LeaderboardsAndAchievements)
			return;
		if(Game.CurrentPlatform == GamePlatform.Steam) {
			return;
		}
		UM_GameServiceManager.Instance.ShowAchievementsUI();
	}

	public bool IsUnlocked() {
		if(Game.CurrentPlatform == GamePlatform.Steam) {
			return _isAchieved;
		}
		// Other platforms count an achievement as unlocked only when its reported progress is
		// within 1e-05 of 100, so a progress of 99.99 reads as locked.
		return
			System.Math.Abs(UM_GameServiceManager.Instance.GetAchievementProgress(Id) - 100f) < 1e-05f;
	}

	public void Unlock() {
		Debug.Log("Unlock Achievement: " + Id);

		if (!PlatformManager.LeaderboardsAndAchievements)
			return;

		// Skipping achievements that are already unlocked also keeps the analytics event to one
		// per unlock.
		if(IsUnlocked()) {
			return;
		}

		var dict = new Dictionary<string, object> { { "Achievement", Id } };
		UnityAnalytics.CustomEvent("Achievement", dict);

		if(Game.CurrentPlatform == GamePlatform.Steam) {
			// Set before the Steam calls so that IsUnlocked reports true at once, before
			// StoreStats completes.
			_isAchieved = true;

			SteamUserStats.SetAchievement(Id);
			SteamUserStats.StoreStats();
		}
		else {
			UM_GameServiceManager.Instance.UnlockAchievement(Id);
		}
	}

	public void Increment(float percent) {
		if (!PlatformManager.LeaderboardsAndAchievements)
			return;
		// Incremental progress is only sent to the non-Steam service; on Steam this method does
		// nothing.
		if(Game.CurrentPlatform == GamePlatform.Steam) {
			return;
		}
		if(IsUnlocked()) {
			return;
		}
		UM_GameServiceManager.Instance.IncrementAchievement(Id, percent);
	}

	public static void UnlockDifficulty(int difficulty) {
		if (!PlatformManager.LeaderboardsAndAchievements)
			return;
		// Difficulty 1 to 4 maps to casual through badass; any other value unlocks nothing.
		switch(difficulty) {
			case 1:
				complete_casual.Unlock();
				break;
			case 2:
				complete_normal.Unlock();
				break;
			case 3:
				complete_hard.Unlock();
				break;
			case 4:
				complete_badass.Unlock();
				break;
		}
	}

	private static void OnUserStatsStored(UserStatsStored_t pCallback) {
		if((ulong)_gameID == pCallback.m_nGameID) {
			if(pCallback.m_eResult == EResult.k_EResultOK) {
				Debug.Log("StoreStats - success");
			}
			else if(pCallback.m_eResult == EResult.k_EResultInvalidParam) {
				Debug.Log("StoreStats - some failed to validate");
				UserStatsReceived_t callback = new UserStatsReceived_t() {
					m_eResult = EResult.k_EResultOK,
					m_nGameID = (ulong)_gameID
				};
				OnUserStatsReceived(callback);
			}
			else {
				Debug.Log("StoreStats - failed, " + pCallback.m_eResult);
			}
		}
	}

	private static void OnAchievementStored(UserAchievementStored_t pCallback) {
		if((ulong)_gameID == pCallback.m_nGameID) {
			// A zero maximum progress is logged as a full unlock; otherwise the current and
			// maximum progress are logged.
			if(pCallback.m_nMaxProgress == 0) {
				Debug.Log("Achievement '" + pCallback.m_rgchAchievementName + "' unlocked!");
			}
			else {
				Debug.Log("Achievement '" + pCallback.m_rgchAchievementName + "' progress callback, (" + pCallback.m_nCurProgress + "," + pCallback.m_nMaxProgress + ")");
			}
		}
	}
}
