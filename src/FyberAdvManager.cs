/*
 * Wraps the Fyber plugin for three kinds of ad: rewarded video, interstitial and offer wall. The
 * constructor connects on iOS or Android, wires the plugin's callbacks and prefetches video and
 * interstitial offers. The plugin's responses set two availability flags that IsReady reads, and
 * Show consumes a flag before playing. Close callbacks raise AdClose and fetch the next offer.
 * Currency polling, triggered by AdvertisingManager.TimeToUpdateCurrency, ends in CurrencyEarned.
 */
using System;
using SponsorPay;
using UnityEngine;

public class FyberAdvManager {
	private readonly SponsorPayPlugin _fyber;

	/// <summary>
	/// Set by Fyber's request responses and cleared by Show, so each fetched offer is played at
	/// most once.
	/// </summary>
	private bool _rewardedVideoAvailable;
	private bool _interstitialAvailable;

	public event Action AdShow = () => { };
	public event Action<bool> AdClose = (a) => { };
	public event Action<int> CurrencyEarned = (a) => { };

	public FyberAdvManager() {
		Debug.Log("Fyber: Create");

		_fyber = SponsorPayPluginMonoBehaviour.PluginInstance;

		Connect();
	}

	private void Connect() {
		string appId;
		string securitytoken;

		// Only iOS and Android connect. Elsewhere no handlers, currency polling or requests are
		// set up, and the availability flags stay false.
		if(Application.platform == RuntimePlatform.IPhonePlayer) {
			appId = "YOUR_FYBER_IOS_APP_ID";
			securitytoken = "YOUR_FYBER_IOS_SECURITY_TOKEN";
		}
		else if(Application.platform == RuntimePlatform.Android) {
			appId = "YOUR_FYBER_ANDROID_APP_ID";
			securitytoken = "YOUR_FYBER_ANDROID_SECURITY_TOKEN";
		}
		else {
			return;
		}

		const string UserId = null;

		// Handlers are attached before Start and RequestAll so that the first responses are not
		// missed.
		AdvertisingManager.Instance.TimeToUpdateCurrency += OnTimeToUpdateCurrency;

		_fyber.EnableLogging(true);
		_fyber.SetLogLevel(SPLogLevel.Debug);
		_fyber.ShowVCSNotifications(false);
		_fyber.OnNativeExceptionReceived += (message) => {
			AdvertisingManager.Log("Fyber: Exception: " + message);
		};

		_fyber.OnBrandEngageRequestResponseReceived += OnRewardedVideoRequestResponse;
		_fyber.OnBrandEngageRequestErrorReceived += OnRewardedVideoRequestFailed;
		_fyber.OnBrandEngageResultReceived += OnRewardedVideoClosed;

		_fyber.OnOfferWallResultReceived += OnOfferWallClosed;

		_fyber.OnInterstitialRequestResponseReceived += OnInterstitialResponeReceived;
		_fyber.OnInterstitialRequestErrorReceived += OnInterstitialRequestFailed;
		_fyber.OnInterstitialStatusCloseReceived += OnInterstitalClose;
		_fyber.OnInterstitialStatusErrorReceived += OnInterstitialError;

		_fyber.OnSuccessfulCurrencyRequestReceived += OnCurrencyRecieved;
		_fyber.OnDeltaOfCoinsRequestFailed += OnCurrencyRecieveFailed;

		_fyber.Start(appId, UserId, securitytoken);

		RequestAll();
	}

	private void OnCurrencyRecieveFailed(RequestError error) {
		AdvertisingManager.Log("Fyber: Currency Request Failed: " + error.Message + " | " + error.Code + " | " + error.Type);
	}

	private void OnCurrencyRecieved(SuccessfulCurrencyResponse response) {
		AdvertisingManager.Log("Fyber: Currency Request Success: " + response.DeltaOfCoins + ": Currency: " + response.CurrencyId);
		// Only the coins currency with a delta of at least 1 is credited, rounded to an int; a
		// delta of 2.6 credits 3.
		if(response.CurrencyId == "coins" && response.DeltaOfCoins >= 1) {
			CurrencyEarned(Mathf.RoundToInt((float)response.DeltaOfCoins));
		}
	}

	private void OnTimeToUpdateCurrency() {
		_fyber.RequestNewCoins();
	}

	public bool IsReady(Placement placement) {
		if(!AdvertisingManager.Instance.FyberEnabled) {
			return false;
		}
		// Offer walls need no prefetch, so they count as ready whenever Fyber is enabled.
		if(IsOfferWall(placement)) {
			return true;
		}
		if(IsRewardedVideo(placement)) {
			return _rewardedVideoAvailable;
		}
		if(IsInterstitial(placement)) {
			return _interstitialAvailable;
		}
		return false;
	}

	public void Request(Placement placement) {
		// Offers that are already available are not fetched again.
		if(IsReady(placement)) {
			return;
		}
		if(IsOfferWall(placement)) {
			return;
		}
		if(IsRewardedVideo(placement)) {
			_fyber.RequestBrandEngageOffers("dummycurrency", false);
			return;
		}
		if(IsInterstitial(placement)) {
			_fyber.RequestInterstitialAds();
			return;
		}
	}

	public void Show(Placement placement) {

		if(IsOfferWall(placement)) {
			AdShow();
			_fyber.LaunchOfferWall("coins");
			return;
		}
		if(IsRewardedVideo(placement)) {
			if(_rewardedVideoAvailable) {
				AdShow();
				// The flag is cleared before playback so that a second Show cannot start the same
				// offer.
				_rewardedVideoAvailable = false;
				_fyber.StartBrandEngage();
			}
			return;
		}
		if(IsInterstitial(placement)) {
			if(_interstitialAvailable) {
				AdShow();
				_interstitialAvailable = false;
				_fyber.ShowInterstitialAd();
			}
			return;
		}
	}

	private void OnRewardedVideoRequestResponse(bool offersAvailable) {
		AdvertisingManager.Log("Fyber: Rewarded Video offers available: " + offersAvailable);
		_rewardedVideoAvailable = offersAvailable;
	}

	private void OnRewardedVideoRequestFailed(String message) {
		AdvertisingManager.Log("Fyber: Rewarded Video Request Error: " + message);
		_rewardedVideoAvailable = false;
	}

	private void OnRewardedVideoClosed(String message) {
		AdvertisingManager.Log("Fyber: Rewarded Video Closed: " + message);
		// Only CLOSE_FINISHED reports a completed video, and any other close reason reports
		// failure. A new offer is requested either way.
		if(message == "CLOSE_FINISHED") {
			AdClose(true);
		}
		else {
			AdClose(false);
		}
		_fyber.RequestBrandEngageOffers("dummycurrency", false);
	}

	private void OnOfferWallClosed(String message) {
		AdvertisingManager.Log("Fyber: OfferWall Closed: " + message);
		// Closing the wall always counts as success, and a coin request follows to collect any
		// reward earned there.
		AdClose(true);
		_fyber.RequestNewCoins();
	}

	private void OnInterstitialResponeReceived(bool offersAvailable) {
		AdvertisingManager.Log("Fyber: Interstitial offers available: " + offersAvailable);
		_interstitialAvailable = offersAvailable;
	}

	private void OnInterstitialRequestFailed(String message) {
		AdvertisingManager.Log("Fyber: Interstitial Request Error: " + message);
		_interstitialAvailable = false;
	}

	private void OnInterstitalClose(String closeReason) {
		AdvertisingManager.Log("Fyber: Interstitial Closed: " + closeReason);
		// The close reason is only logged. The interstitial is reported as shown, and another one
		// is requested.
		AdClose(true);
		_fyber.RequestInterstitialAds();
	}

	private void OnInterstitialError(String message) {
		AdvertisingManager.Log("Fyber: Interstitial Error: " + message);
		// A display error reports failure and does not request a replacement.
		AdClose(false);
	}

	/// <summary>
	/// These three checks split placements into interstitial, rewarded video and offer wall. A
	/// placement in none of them is never ready, and Show and Request ignore it.
	/// </summary>
	private static bool IsInterstitial(Placement placement) {
		return
			placement == Placement.GameOverContextual;
	}
	private static bool IsRewardedVideo(Placement placement) {
		return
			placement == Placement.ActivateBonusVideo ||
			placement == Placement.InAppRewardedVideo ||
			placement == Placement.ResurrectionVideo ||
			placement == Placement.MainMenuRewardedVideo;
	}

	private static bool IsOfferWall(Placement placement) {
		return placement == Placement.InAppOfferWall || placement == Placement.MainMenuOfferWall;
	}

	public void RequestAll() {
		if(!_rewardedVideoAvailable) {
			_fyber.RequestBrandEngageOffers("dummycurrency", false);
		}

		if(!_interstitialAvailable) {
			_fyber.RequestInterstitialAds();
		}
	}
}
