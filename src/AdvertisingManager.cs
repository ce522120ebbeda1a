/*
 * Routes ad placements to two providers, Tapjoy and Fyber, through one persistent singleton.
 * Initialize builds both providers and forwards their show, close and currency events as this
 * class's events, tagged with the last shown placement. Show picks whichever provider is ready, or
 * picks one at random when both are. Currency balances are re-queried through TimeToUpdateCurrency
 * on a 30-second timer and on app lifecycle events. Earned currency is added to Game.Money, and a
 * reward animation is shown.
 */
using System;
using System.Collections;
using UnityEngine;

public class AdvertisingManager : MonoBehaviour {

	public bool TapjoyEnabled;
	public bool FyberEnabled;

	/// <summary>
	/// Placement of the latest Show call. Both providers' show and close events report it, because
	/// those events carry no placement of their own.
	/// </summary>
	private Placement _lastPlacement;
	private TapjoyAdvManager TapjoyAd;
	private FyberAdvManager FyberAd;

	public static AdvertisingManager Instance { get; private set; }
	private bool _initialized;

	/// <summary>
	/// Empty default handlers let these events be raised without a null check; CurrencyEarned and
	/// OnDisable have no such default.
	/// </summary>
	public event Action TimeToUpdateCurrency = () => { };
	public static event Action<Placement> AdShow = (a) => { };
	public static event Action<Placement, bool> AdClose = (a, b) => { };
	public event Action<int> CurrencyEarned;
	public event Action OnDisable;

	/// <summary>
	/// Ads count as disabled when the platform has no advertising or the AdsDisabled preference is
	/// 1. The setter persists the choice and raises OnDisable only when ads are turned off.
	/// </summary>
	public bool IsDisabled {
		get {
			if (!PlatformManager.Advertising)
				return true;
			if (PlayerPrefs.GetInt("AdsDisabled", 0) == 1) {
				return true;
			}
			return false;
		}
		set {
			Log("IsDisable set to " + value);
			PlayerPrefs.SetInt("AdsDisabled", value ? 1 : 0);
			if (value && OnDisable != null) {
				Log("OnDisable event");
				OnDisable();
			}
		}
	}

	/// <summary>
	/// Instance is set here, before Start runs Initialize, because FyberAdvManager's constructor
	/// subscribes through AdvertisingManager.Instance.
	/// </summary>
	private void Awake() {
		Instance = this;
		DontDestroyOnLoad(gameObject);
	}

	private void Start() {
		Initialize();
	}

	private void OnCurrencyEarned(int amount) {
		Game.Money.Current += amount;
		GoldRewardAnimation.ShowMoney(amount);
	}

	private void Initialize() {
		if(WrongPlatform()) {
			return;
		}

		CurrencyEarned += OnCurrencyEarned;

		Log("Fyber enabled = " + FyberEnabled);
		Log("Tapjoy enabled = " + TapjoyEnabled);

		TapjoyAd = new TapjoyAdvManager();
		TapjoyAd.AdShow += () => {
			Log("Ad Show");
			AdShow(_lastPlacement);
		};
		TapjoyAd.AdClose += (success) => {
			Log("Ad Closed. Success: " + success);
			AdClose(_lastPlacement, success);
		};
		TapjoyAd.CurrencyEarned += (amount) => {
			Log("Currency Earned: " + amount);
			CurrencyEarned(amount);
		};

		FyberAd = new FyberAdvManager();
		FyberAd.AdShow += () => {
			Log("Ad Show");
			AdShow(_lastPlacement);
		};
		FyberAd.AdClose += (success) => {
			Log("Ad Closed. Success: " + success);
			AdClose(_lastPlacement, success);
		};
		FyberAd.CurrencyEarned += (amount) => {
			Log("Currency Earned: " + amount);
			CurrencyEarned(amount);
		};

		StartCoroutine(UpdateCurrencyRepeatedly());

		_initialized = true;
	}

	public void Show(Placement placement) {
		if(WrongPlatform() || !_initialized) {
			return;
		}

		// Disabling ads only blocks the GameOverContextual placement; rewarded and offer-wall
		// placements still show.
		if(IsDisabled && placement == Placement.GameOverContextual) {
			return;
		}

		_lastPlacement = placement;
		var isFyberReady = FyberAd.IsReady(placement);
		var isTapjoyReady = TapjoyAd.IsReady(placement);
		var useTapjoy = false;

		// With no provider ready, a localized no-video message is passed to Blocker, except for
		// GameOverContextual, which just returns.
		if(!isFyberReady && !isTapjoyReady) {
			Log(placement + " not ready");
			if(placement != Placement.GameOverContextual) {
				Blocker.Show(Game.Language.GetLocalization("adv_novideo"));
				Blocker.Hide(4);
			}
			return;
		}
		if(isFyberReady && !isTapjoyReady) {
			useTapjoy = false;
		}
		else if(!isFyberReady && isTapjoyReady) {
			useTapjoy = true;
		}
		else if(isFyberReady && isTapjoyReady) {
			// When both providers are ready, Random.Range(0, 2) returns 0 or 1, so each provider
			// gets about half of the shows.
			useTapjoy = UnityEngine.Random.Range(0, 2) == 0;
		}

		if(useTapjoy) {
			Log("Show with Tapjoy: " + placement);
			TapjoyAd.Show(placement);
		}
		else {
			Log("Show with Fyber: " + placement);
			FyberAd.Show(placement);
		}
	}

	public void Request(Placement placement) {
		if(WrongPlatform() || !_initialized) {
			return;
		}

		FyberAd.Request(placement);
		TapjoyAd.Request(placement);
	}

	public bool IsReady(Placement placement) {
		if(WrongPlatform() || !_initialized) {
			return false;
		}

		if(IsDisabled && placement == Placement.GameOverContextual) {
			return false;
		}

		return FyberAd.IsReady(placement) || TapjoyAd.IsReady(placement);
	}

	public bool IsTapjoyReady(Placement placement) {
		return TapjoyAd.IsReady(placement);
	}

	public bool IsFyberReady(Placement placement) {
		return FyberAd.IsReady(placement);
	}

	public static void Log(string message) {
		Debug.Log("Ad: " + message);
	}

	private static bool WrongPlatform() {
		return !PlatformManager.Advertising;
	}

	public void GetBalance() {
		TimeToUpdateCurrency();
	}

	/// <summary>
	/// Currency balances are re-queried when the app resumes, loses focus or loads a level.
	/// </summary>
	private void OnApplicationPause(bool pauseState) {
		if(!pauseState) {
			TimeToUpdateCurrency();
		}
	}

	private void OnApplicationFocus(bool focusStatus) {
		if(!focusStatus) {
			TimeToUpdateCurrency();
		}
	}

	private void OnLevelWasLoaded(int level) {
		TimeToUpdateCurrency();
	}

	/// <summary>
	/// Polls currency every 30 seconds, but not while the Game scene is loaded.
	/// </summary>
	private IEnumerator UpdateCurrencyRepeatedly() {
		while(true) {
			yield return new WaitForSeconds(30f);
			if(Application.loadedLevelName != "Game") {
				TimeToUpdateCurrency();
			}
		}
	}
}
