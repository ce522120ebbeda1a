// Stand-in for the Tapjoy SDK (TapjoyUnity.Tapjoy): connecting always succeeds, no currency is ever earned, purchase tracking logs.
using UnityEngine;

namespace TapjoyUnity
{
	public static class Tapjoy
	{
		public delegate void OnConnectSuccessHandler();
		public delegate void OnConnectFailureHandler();
		public delegate void OnEarnedCurrencyHandler(string currencyName, int amount);

		public static event OnConnectSuccessHandler OnConnectSuccess;
		public static event OnConnectFailureHandler OnConnectFailure;
		public static event OnEarnedCurrencyHandler OnEarnedCurrency;

		// A new world (Engine.Start) drops the handlers of the old one, as a new player process would.
		[RuntimeInitializeOnLoadMethod]
		private static void Reset()
		{
			OnConnectSuccess = null;
			OnConnectFailure = null;
			OnEarnedCurrency = null;
		}

		public static bool IsConnected => TapjoyComponent.Exists && TapjoyComponent.Host.connected;

		/// <summary>Connects; OnConnectSuccess follows on the next frame.</summary>
		public static void Connect()
		{
			var host = TapjoyComponent.Host;
			TapjoyComponent.Later(() =>
			{
				if (host.connected) return;
				host.connected = true;
				OnConnectSuccess?.Invoke();
			});
		}

		/// <summary>Asks for the balance; it never grows here, so OnEarnedCurrency is not raised.</summary>
		public static void GetCurrencyBalance()
		{
		}

		public static void TrackPurchaseInAppleAppStore(string productId, string currencyCode, double productPrice, string transactionId, string campaignId)
		{
			Debug.Log("Tapjoy: track App Store purchase " + productId + " " + productPrice + " " + currencyCode + " " + transactionId);
		}

		public static void TrackPurchaseInGooglePlayStore(string skuDetails, string purchaseData, string dataSignature, string campaignId)
		{
			Debug.Log("Tapjoy: track Google Play purchase " + skuDetails + " " + purchaseData);
		}
	}
}
