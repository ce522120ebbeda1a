// Stand-in for Steamworks.NET: SteamUserStats, achievements and leaderboards of the stand-in Steam (in memory), answered on a later frame.
namespace Steamworks
{
	public static class SteamUserStats
	{
		private static ulong GameId => (ulong)new CGameID(SteamUtils.GetAppID());

		/// <summary>Loads the user's stats; UserStatsReceived_t follows on the next frame.</summary>
		public static bool RequestCurrentStats()
		{
			var steam = SteamManager.Instance;
			steam.Later(() =>
			{
				steam.statsReceived = true;
				steam.Dispatch(new UserStatsReceived_t { m_nGameID = GameId, m_eResult = EResult.k_EResultOK });
			});
			return true;
		}

		/// <summary>False until the stats have been received.</summary>
		public static bool GetAchievement(string pchName, out bool pbAchieved)
		{
			var steam = SteamManager.Instance;
			pbAchieved = steam.statsReceived && steam.achievements.Contains(pchName);
			return steam.statsReceived;
		}

		/// <summary>Unlocks locally (false until the stats have been received); StoreStats sends it.</summary>
		public static bool SetAchievement(string pchName)
		{
			var steam = SteamManager.Instance;
			if (!steam.statsReceived) return false;
			if (steam.achievements.Add(pchName)) steam.unstoredAchievements.Add(pchName);
			return true;
		}

		/// <summary>Stores the changes; UserStatsStored_t, then UserAchievementStored_t per new unlock, follow on the next frame.</summary>
		public static bool StoreStats()
		{
			var steam = SteamManager.Instance;
			if (!steam.statsReceived) return false;
			string[] unlocked = steam.unstoredAchievements.ToArray();
			steam.unstoredAchievements.Clear();
			steam.Later(() =>
			{
				steam.Dispatch(new UserStatsStored_t { m_nGameID = GameId, m_eResult = EResult.k_EResultOK });
				foreach (string name in unlocked)
					steam.Dispatch(new UserAchievementStored_t { m_nGameID = GameId, m_rgchAchievementName = name });
			});
			return true;
		}

		/// <summary>Every leaderboard exists on the stand-in Steam; the handle is its number from 1.</summary>
		public static SteamAPICall_t FindLeaderboard(string pchLeaderboardName)
		{
			var steam = SteamManager.Instance;
			if (!steam.leaderboards.Contains(pchLeaderboardName)) steam.leaderboards.Add(pchLeaderboardName);
			ulong handle = (ulong)steam.leaderboards.IndexOf(pchLeaderboardName) + 1;
			return steam.Call(new LeaderboardFindResult_t { m_hSteamLeaderboard = new SteamLeaderboard_t(handle), m_bLeaderboardFound = 1 });
		}

		/// <summary>Keeps the better of the stored and the new score (the game only uses KeepBest).</summary>
		public static SteamAPICall_t UploadLeaderboardScore(SteamLeaderboard_t hSteamLeaderboard, ELeaderboardUploadScoreMethod eLeaderboardUploadScoreMethod, int nScore, int[] pScoreDetails, int cScoreDetailsCount)
		{
			var steam = SteamManager.Instance;
			ulong handle = hSteamLeaderboard.m_SteamLeaderboard;
			bool found = handle >= 1 && handle <= (ulong)steam.leaderboards.Count;
			if (found && (!steam.bestScores.TryGetValue(handle, out int best) || nScore > best))
				steam.bestScores[handle] = nScore;
			return steam.Call(new LeaderboardScoreUploaded_t { m_bSuccess = (byte)(found ? 1 : 0) });
		}
	}
}
