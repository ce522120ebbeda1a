/*
 * Turns the current GamePlatform, the demo flag and the runtime OS into feature switches, counts,
 * identifiers and store links. Every property is computed on each read, so the values follow
 * Game.CurrentPlatform whenever they are read.
 */
using UnityEngine;

public class PlatformManager : MonoBehaviour
{
	public const string DemoSteamURL = "http://store.steampowered.com/app/368570";
	public const string DemoIOSURL = "https://itunes.apple.com/us/app/beat-da-beat/id1022268606";
	public const string DemoAndroidURL = "https://play.google.com/store/apps/details?id=com.melbetro.beatdabeat";
	
	/// <summary>
	/// Free alone enables chips, advertising, in-app purchases, video revive and the doubled cost.
	/// </summary>
	public static bool IsFreeVersion { get { return ProperPlatfroms(GamePlatform.Free); } }
	public static bool IsPaidVersion { get { return ProperPlatfroms(GamePlatform.Paid, GamePlatform.Steam); } }
	public static bool ChipsEnabled { get { return 
				ProperPlatfroms(GamePlatform.Free); } }
	/// <summary>
	/// Always false, whatever the platform.
	/// </summary>
	public static bool Force4x3Aspect {
        get { return false; }
	}

	public static bool UseMouse { get { return ProperPlatfroms(GamePlatform.Steam); } }
	public static bool Advertising { get { return ProperPlatfroms(GamePlatform.Free); } }
	/// <summary>
	/// Paid gets 5; every other platform gets 3.
	/// </summary>
	public static int OfferSkipCount {
		get {
			switch (Game.CurrentPlatform) {
			case GamePlatform.Paid:
				return 5;
			default:
				return 3;
			}
		}
	}

	public static bool InApp { get { return ProperPlatfroms(GamePlatform.Free); } }
	/// <summary>
	/// Free doubles costs (2); every other platform gets 1.
	/// </summary>
	public static int CostMultiplier { get { return ProperPlatfroms(GamePlatform.Free) ? 2 : 1; } }
	public static bool VideoRevive { get { return ProperPlatfroms(GamePlatform.Free); } }
	public static bool ToBeContinues { get { return Game.CurrentPlatform == GamePlatform.Steam; } }
	/// <summary>
	/// -1 means no demo limit; DemoBuild is true exactly when this is not -1.
	/// </summary>
	public static int DemoCount
        { get { return Game.IsDemo ? 3 : -1; } }
    public static bool DemoBuild { get { return DemoCount != -1; } }
	
	/// <summary>
	/// Only Free on Android or iOS gets a separate identifier; every other combination returns the
	/// default one.
	/// </summary>
	public static string BundleIdentifier {
		get {
			if (Game.CurrentPlatform == GamePlatform.Free) {
				if (Application.platform == RuntimePlatform.Android) {
					return "com.melbetro.bdbfree";
				}
				if (Application.platform == RuntimePlatform.IPhonePlayer) {
					return "com.melbetro.beatdabeatfree";
				}
			}
			return "com.melbetro.beatdabeat";
		}
	}

    public static bool LeaderboardsAndAchievements {
        get { return ProperPlatfroms(GamePlatform.Paid, GamePlatform.Free, GamePlatform.Steam) && !Game.IsDemo; }
    }
    
    /// <summary>
    /// Only Free or Paid on iOS or Android get a link, and Paid reuses the Demo constants; every
    /// other case returns an empty string.
    /// </summary>
    public static string StoreURL {
        get {
			if (Application.platform == RuntimePlatform.IPhonePlayer) {
				if (Game.CurrentPlatform == GamePlatform.Free) {
					return "https://itunes.apple.com/us/app/beat-da-beat-free/id1023748075";
				}
				if (Game.CurrentPlatform == GamePlatform.Paid) {
					return PlatformManager.DemoIOSURL;
				}
			}
			if (Application.platform == RuntimePlatform.Android) {
				if (Game.CurrentPlatform == GamePlatform.Free) {
					return "https://play.google.com/store/apps/details?id=com.melbetro.bdbfree";
				}
				if (Game.CurrentPlatform == GamePlatform.Paid) {
					return PlatformManager.DemoAndroidURL;
				}
			}

			return string.Empty; 
		}
	}

	/// <summary>
	/// True if the current platform matches any argument; with no arguments it returns false.
	/// </summary>
	static bool ProperPlatfroms(params GamePlatform[] plaforms) {
		foreach (var platform in plaforms) {
			if (Game.CurrentPlatform == platform) {
				return true;
			}
		}
		return false;
	}
}
