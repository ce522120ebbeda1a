// Stand-in for Steamworks.NET: the handle types (AppId_t, SteamAPICall_t, SteamLeaderboard_t, CGameID).
namespace Steamworks
{
	public struct AppId_t
	{
		internal readonly uint m_AppId;

		internal AppId_t(uint value)
		{
			m_AppId = value;
		}
	}

	public struct SteamAPICall_t
	{
		internal readonly ulong m_SteamAPICall;

		internal SteamAPICall_t(ulong value)
		{
			m_SteamAPICall = value;
		}
	}

	public struct SteamLeaderboard_t
	{
		internal readonly ulong m_SteamLeaderboard;

		internal SteamLeaderboard_t(ulong value)
		{
			m_SteamLeaderboard = value;
		}
	}

	/// <summary>A 64-bit game id; for an app it is the app id (game type 0, no mod).</summary>
	public struct CGameID
	{
		private readonly ulong m_GameID;

		public CGameID(AppId_t nAppID)
		{
			m_GameID = nAppID.m_AppId & 0xFFFFFFu;
		}

		public static explicit operator ulong(CGameID that) => that.m_GameID;
	}
}
