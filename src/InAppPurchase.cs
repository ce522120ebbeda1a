/*
 * Defines one static object per store product, pairing a product id with the reward granted when
 * that product's purchase succeeds. Each constructor subscribes to the store manager's
 * purchase-finished event, and each handler ignores results for other ids, so a result reaches
 * only its own product. Init sets the Android ids and starts billing. On a finished purchase the
 * handler raises PurchaseFinished; on success it also applies the reward and then reports the
 * transaction for the running platform.
 */
using System;
using UnityEngine;
using TapjoyUnity;

/// <summary>
/// This class was made because of InAppPurches we have so many of them
/// that you can understand which InAppPurchase you are working with by its name
/// </summary>
public class InAppPurchase
{
	public static readonly InAppPurchase coin_pack_1 = new InAppPurchase("coinpack1", () => CoinPack(2500));
	public static readonly InAppPurchase coin_pack_2 = new InAppPurchase("coinpack2", () => CoinPack(6000));
	public static readonly InAppPurchase coin_pack_3 = new InAppPurchase("coinpack3", () => CoinPack(10000));
	public static readonly InAppPurchase coin_pack_4 = new InAppPurchase("coinpack4", () => CoinPack(15000));
	public static readonly InAppPurchase chip_pack_1 = new InAppPurchase("chippack1", () => ChipPack(60));
	public static readonly InAppPurchase chip_pack_2 = new InAppPurchase("chippack2", () => ChipPack(140));
	public static readonly InAppPurchase chip_pack_3 = new InAppPurchase("chippack3", () => ChipPack(300));
	public static readonly InAppPurchase starter_pack = new InAppPurchase("starterpack", () => StarterPack.OnBuy());
	/// <summary>
	/// Besides granting coins, turns ads off. Init reapplies that after billing connects when noads
	/// is already owned.
	/// </summary>
	public static readonly InAppPurchase no_ads = new InAppPurchase("noads", () => {AdvertisingManager.Instance.IsDisabled = true; CoinPack(2000);});

	private InAppPurchase(string id, Action mainAction)
	{
		Id = id;
		_mainAction = mainAction;
		// Static fields are built on the first use of the class, so every product's handler is
		// subscribed before Purchase can be called on any of them.
		UM_InAppPurchaseManager.OnPurchaseFlowFinishedAction += OnPurchaseFlowFinishedAction;
	}

	static void CoinPack(int award)
	{
		Game.Money.Current += award;
		GoldRewardAnimation.ShowMoney(award);
	}

	static void ChipPack(int award)
	{
		Currency.Current += award;
		GoldRewardAnimation.ShowChips(award);
	}

	public event PurchaseFinishedHandler PurchaseFinished;
	public bool IsConsumable
	{
		get
		{
			return UM_InAppPurchaseManager.Instance.GetProductById(Id).IsConsumable;
		}
	}
	public bool IsPurchased
	{
		get { return UM_InAppPurchaseManager.Instance.IsProductPurchased(Id); }
	}
	public void Purchase()
	{
		UM_InAppPurchaseManager.Instance.Purchase(Id);		
	}

	private void OnPurchaseFlowFinishedAction(UM_PurchaseResult result)
	{
		if (result.product.id != Id)
			return;
		if (PurchaseFinished != null)
			PurchaseFinished(this, result.isSuccess);
		if (result.isSuccess)
		{
			_mainAction();
			VerifyTransaction(result);
		}
	}

	void VerifyTransaction(UM_PurchaseResult result)
	{
		if (Application.platform == RuntimePlatform.WindowsEditor)
		{
			// Editor runs report a fixed 0.99 USD transaction to Unity Analytics.
			decimal price = 0.99M;
			UnityEngine.Cloud.Analytics.UnityAnalytics.Transaction(Id, price, "USD", null, null);
		}

		if (Application.platform == RuntimePlatform.IPhonePlayer)
		{
			IOSProductTemplate product = UM_InAppPurchaseManager.Instance.GetProductById(Id).IOSTemplate;
			IOSStoreKitResult info = result.IOS_PurchaseInfo;
			Debug.LogFormat("{0}/{1}/{2}/{3}/{4}", info.ProductIdentifier, product.price, product.currencyCode, info.Receipt, null);
			Tapjoy.TrackPurchaseInAppleAppStore(product.id, product.currencyCode, Convert.ToDouble(product.price), info.TransactionIdentifier, null);
		}

		if (Application.platform == RuntimePlatform.Android)
		{
			GoogleProductTemplate product = UM_InAppPurchaseManager.Instance.GetProductById(Id).AndroidTemplate;
			GooglePurchaseTemplate info = result.Google_PurchaseInfo;
			long priceMicros = 0;
			// A price that fails to parse stays 0. The log divides micros by 1,000,000 in whole
			// numbers, so 1990000 shows as 1.
			long.TryParse(product.priceAmountMicros, out priceMicros);
			Debug.LogFormat("{0}/{1}/{2}/{3}/{4}", info.SKU, priceMicros / 1000000, product.priceCurrencyCode, info.orderId, info.signature);
			Tapjoy.TrackPurchaseInGooglePlayStore(product.SKU, info.originalJson, info.signature, null);
		}
	}

	/// <summary>
	/// Id: id of the InAppPurchase
	/// _mainAction: what InAppPurchase should do on success purchase
	/// </summary>
	public readonly string Id;
	Action _mainAction;

	public static bool IsReady
	{
		get { return UM_InAppPurchaseManager.Instance.IsPurchasingAvailable; }
	}

	public static void Init()
	{
		foreach (var product in UltimateMobileSettings.Instance.InAppProducts)
			product.AndroidId = PlatformManager.BundleIdentifier + "." + product.id;
		// Subscribed before Init so the connect result is not missed.
		UM_InAppPurchaseManager.OnBillingConnectFinishedAction += result =>
		{
			if (result.isSuccess && UM_InAppPurchaseManager.Instance.IsProductPurchased("noads"))
				AdvertisingManager.Instance.IsDisabled = true;
		};
		UM_InAppPurchaseManager.Instance.Init();
	}

	public static void RestorePurchases()
	{
		UM_InAppPurchaseManager.Instance.RestorePurchases();
	}
}
