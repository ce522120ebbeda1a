// Stand-in for Steamworks.NET: the enums the game reads (EResult, ELeaderboardUploadScoreMethod).
namespace Steamworks
{
	public enum EResult
	{
		k_EResultOK = 1,
		k_EResultInvalidParam = 8
	}

	public enum ELeaderboardUploadScoreMethod
	{
		k_ELeaderboardUploadScoreMethodKeepBest = 1
	}
}
