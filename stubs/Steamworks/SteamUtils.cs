// Stand-in for Steamworks.NET: SteamUtils (the running app's id).
namespace Steamworks
{
	public static class SteamUtils
	{
		// Valve's public test app id; the stand-in runs no real Steam app.
		private const uint AppId = 480;

		public static AppId_t GetAppID() => new AppId_t(AppId);
	}
}
