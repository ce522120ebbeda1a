// Stand-in for Fyber/SponsorPay: SponsorPayPlugin, ads that are always available and watched to the end; currency requests earn nothing.
using UnityEngine;

namespace SponsorPay
{
	public delegate void NativeExceptionHandler(string message);
	public delegate void BrandEngageRequestResponseReceivedHandler(bool offersAvailable);
	public delegate void BrandEngageRequestErrorReceivedHandler(string message);
	public delegate void BrandEngageResultHandler(string message);
	public delegate void OfferWallResultHandler(string message);
	public delegate void InterstitialRequestResponseReceivedHandler(bool offersAvailable);
	public delegate void InterstitialRequestErrorReceivedHandler(string message);
	public delegate void InterstitialStatusCloseHandler(string closeReason);
	public delegate void InterstitialStatusErrorHandler(string message);
	public delegate void SuccessfulCurrencyResponseReceivedHandler(SuccessfulCurrencyResponse response);
	public delegate void ErrorHandler(RequestError error);

	public class SponsorPayPlugin
	{
		public event NativeExceptionHandler OnNativeExceptionReceived;
		public event BrandEngageRequestResponseReceivedHandler OnBrandEngageRequestResponseReceived;
		public event BrandEngageRequestErrorReceivedHandler OnBrandEngageRequestErrorReceived;
		public event BrandEngageResultHandler OnBrandEngageResultReceived;
		public event OfferWallResultHandler OnOfferWallResultReceived;
		public event InterstitialRequestResponseReceivedHandler OnInterstitialRequestResponseReceived;
		public event InterstitialRequestErrorReceivedHandler OnInterstitialRequestErrorReceived;
		public event InterstitialStatusCloseHandler OnInterstitialStatusCloseReceived;
		public event InterstitialStatusErrorHandler OnInterstitialStatusErrorReceived;
		public event SuccessfulCurrencyResponseReceivedHandler OnSuccessfulCurrencyRequestReceived;
		public event ErrorHandler OnDeltaOfCoinsRequestFailed;

		private bool _started;
		private bool _logging;

		public void EnableLogging(bool shouldEnableLogging) => _logging = shouldEnableLogging;

		// No native SDK here: the log level and the currency toasts have nothing to configure.
		public void SetLogLevel(SPLogLevel logLevel)
		{
		}

		public void ShowVCSNotifications(bool showNotification)
		{
		}

		/// <summary>Starts the SDK for the app; returns the credentials token.</summary>
		public string Start(string appId, string userId, string securityToken)
		{
			_started = true;
			Log("start " + appId);
			return appId;
		}

		/// <summary>Asks for coins earned since the last request; the answer (next frame) is a delta of 0.</summary>
		public void RequestNewCoins()
		{
			Later(() => OnSuccessfulCurrencyRequestReceived?.Invoke(new SuccessfulCurrencyResponse(0, "coins")));
		}

		public void RequestBrandEngageOffers(string currencyName, bool queryVCS)
		{
			Later(() =>
			{
				if (_started) OnBrandEngageRequestResponseReceived?.Invoke(true);
				else OnBrandEngageRequestErrorReceived?.Invoke("SDK not started");
			});
		}

		/// <summary>Plays the rewarded video; it closes as fully watched on the next frame.</summary>
		public void StartBrandEngage()
		{
			Later(() => OnBrandEngageResultReceived?.Invoke("CLOSE_FINISHED"));
		}

		public void LaunchOfferWall(string currencyName)
		{
			Later(() => OnOfferWallResultReceived?.Invoke("CLOSE_FINISHED"));
		}

		public void RequestInterstitialAds()
		{
			Later(() =>
			{
				if (_started) OnInterstitialRequestResponseReceived?.Invoke(true);
				else OnInterstitialRequestErrorReceived?.Invoke("SDK not started");
			});
		}

		public void ShowInterstitialAd()
		{
			Later(() => OnInterstitialStatusCloseReceived?.Invoke("ReasonUserClosedAd"));
		}

		private void Later(System.Action action) => SponsorPayPluginMonoBehaviour.Later(action);

		private void Log(string message)
		{
			if (_logging) Debug.Log("Fyber: " + message);
		}
	}
}
