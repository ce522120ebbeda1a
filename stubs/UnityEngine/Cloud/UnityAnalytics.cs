// Stand-in for Unity: UnityEngine.Cloud.Analytics.UnityAnalytics (old Analytics SDK; events are logged, nothing is sent)
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine.Cloud.Analytics
{
	public static class UnityAnalytics
	{
		public static void CustomEvent(string customEventName, IDictionary<string, object> eventData) =>
			Debug.Log("Analytics event " + customEventName + (eventData == null ? "" : " {" + string.Join(", ", eventData.Select(p => p.Key + "=" + p.Value)) + "}"));

		/// <summary>
		/// In this stub the receipt data and signature are ignored, unlike Unity Analytics, which
		/// sends them with the transaction for receipt checks.
		/// </summary>
		public static void Transaction(string productId, decimal amount, string currency, string receiptPurchaseData, string signature) =>
			Debug.Log("Analytics transaction " + productId + " " + amount.ToString(System.Globalization.CultureInfo.InvariantCulture) + " " + currency);
	}
}
