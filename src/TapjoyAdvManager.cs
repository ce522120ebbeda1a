/*
 * Adapts Tapjoy placements to the game's Placement values for the advertising manager, and
 * forwards show, close and earned-currency notifications through its own events. The constructor
 * hooks the manager's currency timer and Tapjoy's static events, then starts a coroutine on the
 * manager that reconnects every 10 unscaled seconds. Placements exist only after a connect
 * succeeds. Until then lookups return null, so IsReady is false and Show and Request do nothing.
 * Failed requests retry after 10 seconds, and dismissed content is requested again.
 */
using System;
using System.Collections;
using TapjoyUnity;

public class TapjoyAdvManager
{
	/// <summary>
	/// Empty default handlers let these events be raised without null checks.
	/// </summary>
	public event Action AdShow = () => { };
	public event Action<bool> AdClose = a => { };
	public event Action<int> CurrencyEarned = a => { };

	TJPlacement _mainMenuOfferWall;
	TJPlacement _mainMenuRewardedVideo;
	TJPlacement _inAppOfferWall;
	TJPlacement _inAppRewardedVideo;
	TJPlacement _resurrectionVideo;
	TJPlacement _gameOverContextual;
	TJPlacement _activateBonusVideo;

	public TapjoyAdvManager()
	{
		AdvertisingManager.Log("Tapjoy: Create");
		// Each tick of the manager's timer asks Tapjoy for the currency balance.
		AdvertisingManager.Instance.TimeToUpdateCurrency += OnTimeToUpdateCurrency;
		SubscribeEvents();
		AdvertisingManager.Instance.StartCoroutine(Reconnect());
	}

	public bool IsReady(Placement placement)
	{
		// Unlike Show and Request, this first checks the manager's Tapjoy switch.
		if (!AdvertisingManager.Instance.TapjoyEnabled)
			return false;
		var placementTapjoy = PlacementToTJPlacement(placement);
		return placementTapjoy != null && placementTapjoy.IsContentReady();
	}

	public void Show(Placement placement)
	{
		var placementTapjoy = PlacementToTJPlacement(placement);
		if (placementTapjoy == null)
			return;
		if (placementTapjoy.IsContentReady())
		{
			AdvertisingManager.Log("Show: " + placement);
			placementTapjoy.ShowContent();
		}
		else
			AdvertisingManager.Log("Content not ready: " + placement);			
	}

	public void Request(Placement placement)
	{
		var placementTapjoy = PlacementToTJPlacement(placement);
		if (placementTapjoy == null)
			return;
		if (!placementTapjoy.IsContentReady())
		{
			AdvertisingManager.Log("Request: " + placement);
			placementTapjoy.RequestContent();
		}
		else
			AdvertisingManager.Log("Skip request, content ready: " + placement);
	}

	void SubscribeEvents()
	{
		Tapjoy.OnEarnedCurrency += OnEarnedCurrency;
		TJPlacement.OnRequestSuccess += OnRequestSuccess;
		TJPlacement.OnRequestFailure += OnRequestFailure;
		TJPlacement.OnContentReady += OnContentReady;
		TJPlacement.OnContentShow += OnContentShow;
		TJPlacement.OnContentDismiss += OnContentDismiss;
	}

	void OnEarnedCurrency(string currencyName, int amount)
	{
		AdvertisingManager.Log("Tapjoy: Currency Earned: " + amount);
		// Only the amount is forwarded; the currency name is dropped.
		CurrencyEarned(amount);
	}

	void OnTimeToUpdateCurrency()
	{
		Tapjoy.GetCurrencyBalance();
	}

	void OnContentDismiss(TJPlacement placement)
	{
		AdvertisingManager.Log("Tapjoy: Content Dismiss: " + placement.GetName());		
		AdClose(true);

		// Requests new content at once so the placement is ready next time. Offer walls also get a
		// balance check 4 unscaled seconds later.
		placement.RequestContent();
		if (placement == _mainMenuOfferWall || placement == _inAppOfferWall)
			AdvertisingManager.Instance.StartCoroutine(OfferWallGetCurrencyBalance());
	}

	IEnumerator OfferWallGetCurrencyBalance()
	{
		yield return AdvertisingManager.Instance.WaitForUnscaledSeconds(4);
		OnTimeToUpdateCurrency();
	}

	void OnContentShow(TJPlacement placement)
	{
		AdvertisingManager.Log("Tapjoy: Content Show: " + placement.GetName());
		AdShow();
	}

	void OnContentReady(TJPlacement placement)
	{
		AdvertisingManager.Log("Tapjoy: Content Ready: " + placement.GetName());
	}

	void OnRequestFailure(TJPlacement placement, string error)
	{
		AdvertisingManager.Log("Tapjoy: Request Failed: " + placement.GetName() + ": " + error);
		// Runs on the manager's coroutine host because this class is not a MonoBehaviour. Each
		// failure schedules one retry 10 unscaled seconds later, so a placement keeps retrying
		// until a request succeeds.
		AdvertisingManager.Instance.StartCoroutine(RetryRequest(placement));
	}

	IEnumerator RetryRequest(TJPlacement placement)
	{
		yield return AdvertisingManager.Instance.WaitForUnscaledSeconds(10);
		placement.RequestContent();
	}
		
	void OnRequestSuccess(TJPlacement placement)
	{
		AdvertisingManager.Log("Tapjoy: Request Success: " + placement.GetName() + ": Content available = " + placement.IsContentAvailable());
	}

	IEnumerator Reconnect()
	{
		Tapjoy.OnConnectSuccess += OnConnectSuccess;
		Tapjoy.OnConnectFailure += () => AdvertisingManager.Log("Tapjoy: Connect Failed");

		// Never ends: it polls every 10 unscaled seconds and connects again whenever Tapjoy
		// reports it is not connected.
		while (true)
		{
			if (!Tapjoy.IsConnected)
			{
				AdvertisingManager.Log("Tapjoy: Connect");
				Tapjoy.Connect();
			}
			yield return AdvertisingManager.Instance.WaitForUnscaledSeconds(10);
		}
	}

	void OnConnectSuccess()
	{
		AdvertisingManager.Log("Tapjoy: Connect Success");
		// Each success builds the placements anew and then requests content for every Placement.
		CreatePlacements();
		RequestAll();
	}

	void CreatePlacements()
	{		
		AdvertisingManager.Log("Tapjoy: Create placements");
		_mainMenuOfferWall = TJPlacement.CreatePlacement("MainMenuPlacement1");
		_mainMenuRewardedVideo = TJPlacement.CreatePlacement("MainMenuPlacement2");
		// Two pairs share one Tapjoy placement: the in-app and main-menu offer walls, and the
		// bonus and resurrection videos. Showing either member of a pair uses up the shared
		// content.
		_inAppOfferWall = _mainMenuOfferWall;
		_inAppRewardedVideo = TJPlacement.CreatePlacement("ShopPlacement");
		_resurrectionVideo = TJPlacement.CreatePlacement("ResurrectionPlacement");
		_gameOverContextual = TJPlacement.CreatePlacement("GameOverPlacement");
		_activateBonusVideo = _resurrectionVideo;
	}		

	TJPlacement PlacementToTJPlacement(Placement placement)
	{
		switch (placement)
		{
			case Placement.ActivateBonusVideo: return _activateBonusVideo;
			case Placement.GameOverContextual: return _gameOverContextual;
			case Placement.InAppOfferWall: return _inAppOfferWall;
			case Placement.InAppRewardedVideo: return _inAppRewardedVideo;
			case Placement.MainMenuOfferWall: return _mainMenuOfferWall;
			case Placement.MainMenuRewardedVideo: return _mainMenuRewardedVideo;
			case Placement.ResurrectionVideo: return _resurrectionVideo;
		}
		// Placement values outside this switch throw, and RequestAll passes that exception on.
		throw new ArgumentException("Unknown placement: " + placement);
	}

	public void RequestAll()
	{
		foreach (Placement placement in Enum.GetValues(typeof(Placement)))
			Request(placement);
	}


}
