// Stand-in for Ultimate Mobile (Stan's Assets): UM_InAppPurchaseManager, billing that connects but sells nothing (purchases end unpaid).
using System;
using System.Collections.Generic;
using UnityEngine;

public class UM_InAppPurchaseManager : SA_Singleton<UM_InAppPurchaseManager>
{
	public static event Action<UM_PurchaseResult> OnPurchaseFlowFinishedAction = delegate { };
	public static event Action<UM_BillingConnectionResult> OnBillingConnectFinishedAction = delegate { };

	// A new world (Engine.Start) drops the connection handlers (InAppPurchase.Init adds them again) and keeps the purchase
	// handlers: the game's static InAppPurchase objects add those once, when their class is first used.
	[RuntimeInitializeOnLoadMethod]
	private static void Reset() => OnBillingConnectFinishedAction = delegate { };

	private readonly HashSet<string> _owned = new HashSet<string>();
	private bool _connected;
	private bool _approveNext;
	private int _transactions;

	public bool IsPurchasingAvailable => _connected;

	/// <summary>Connects to the store; OnBillingConnectFinishedAction reports it on the next frame.</summary>
	public void Init()
	{
		Later(() =>
		{
			_connected = true;
			OnBillingConnectFinishedAction(new UM_BillingConnectionResult { isSuccess = true });
		});
	}

	public UM_InAppProduct GetProductById(string id)
	{
		foreach (var product in UltimateMobileSettings.Instance.InAppProducts)
			if (product.id == id) return product;
		Debug.LogWarning("UM: product not found: " + id);
		return null;
	}

	public bool IsProductPurchased(string id) => _owned.Contains(id);

	/// <summary>Runs the purchase flow; it ends on the next frame, unpaid unless a test approved it.</summary>
	public void Purchase(string productId)
	{
		bool paid = _approveNext;
		_approveNext = false;
		Later(() => Finish(GetProductById(productId) ?? new UM_InAppProduct { id = productId }, paid));
	}

	/// <summary>Re-delivers every owned product that is not consumable as a successful purchase, on the next frame.</summary>
	public void RestorePurchases()
	{
		Later(() =>
		{
			foreach (var product in UltimateMobileSettings.Instance.InAppProducts)
				if (!product.IsConsumable && _owned.Contains(product.id))
					Finish(product, true);
		});
	}

	/// <summary>For tests only (never called by the game; static, so no message reaches it): the store reports the product as bought.</summary>
	public static void TestSetPurchased(string id) => Instance._owned.Add(id);

	/// <summary>For tests only (never called by the game; static, so no message reaches it): the next Purchase ends paid.</summary>
	public static void TestApproveNextPurchase() => Instance._approveNext = true;

	private void Finish(UM_InAppProduct product, bool paid)
	{
		if (paid && !product.IsConsumable) _owned.Add(product.id);
		Debug.Log("UM: purchase " + product.id + (paid ? " paid" : " not paid"));
		string transaction = paid ? "standin-" + ++_transactions : null;
		OnPurchaseFlowFinishedAction(new UM_PurchaseResult
		{
			product = product,
			isSuccess = paid,
			IOS_PurchaseInfo = new IOSStoreKitResult { ProductIdentifier = product.IOSTemplate.id, TransactionIdentifier = transaction, Receipt = "" },
			Google_PurchaseInfo = new GooglePurchaseTemplate { SKU = product.AndroidTemplate.SKU, orderId = transaction, signature = "", originalJson = "{}" }
		});
	}
}
