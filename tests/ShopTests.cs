/*
 * Exercises the shop, ads, offer panel and price board. Each test calls Start, which sets the
 * platform to Android, starts a bare scene, sets the edition and the language, resets the offer
 * panel's static counter, loads the scene under test and lets half a second run. The UI is driven
 * by SendMessage on objects found by path, followed by running time so animations and delayed
 * steps can finish. Results are read from tk2dTextMesh text, from the money and chip counters, and
 * from console output captured in _log. Purchase outcomes are steered through
 * UM_InAppPurchaseManager's test hooks.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class ShopTests : EngineTest
{
	/// <summary>
	/// The original Console.Out is kept so Dispose can restore it. xUnit builds a new instance for
	/// each test, so each test gets its own _log.
	/// </summary>
	private readonly TextWriter _stdout = Console.Out;
	private readonly StringWriter _log = new StringWriter();

	public ShopTests()
	{
		Engine.RegisterScene("ShopTests", "MainCamera:Camera");
		Engine.RegisterScene("ShopTests.MainMenu", "MainCamera:Camera", "OfferPanel", "ChipsLabel:CurrencyLabel", "StarterPackPrice:PriceBoard");
		Engine.RegisterScene("ShopTests.AdsDemo", "MainCamera:Camera", "DemoToggle", "AdsDemo/GameOverContextual:DemoPlacement");
		// From here on, lines the code writes to Console, such as "Show with" and "OpenURL:", land
		// in _log for the asserts.
		Console.SetOut(_log);
	}

	public override void Dispose()
	{
		Console.SetOut(_stdout);
		// Resets the platform that Start switched to Android, so it does not carry over past this
		// test.
		Engine.SetPlatform(RuntimePlatform.WindowsPlayer);
		base.Dispose();
	}

	/// <summary>A fresh world on that edition (on Android, where both ad networks run), then the scene.</summary>
	private static void Start(GamePlatform edition, string scene = "ShopTests.MainMenu", Language language = Language.en)
	{
		// The platform is set before Engine.Start so the world starts up on Android.
		Engine.SetPlatform(RuntimePlatform.Android);
		Engine.Start("ShopTests");
		SetEdition(edition);
		// Writes the private _language field directly. This happens after Engine.Start and
		// SetEdition so that the scene loaded next reads the chosen language.
		typeof(LanguageManager).GetField("_language", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(Game.Language, language);
		// _skipCount is static and so outlives a single test. Zeroing it makes the offer panel's
		// count of menu openings start from the same point in every test.
		typeof(OfferPanel).GetField("_skipCount", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, 0);
		Application.LoadLevel(scene);
		Engine.RunSeconds(0.5f);
	}

	/// <summary>Opens the main menu that many times more, each enabling a new offer panel.</summary>
	private static void OpenMainMenuAgain(int times)
	{
		for (int i = 0; i < times; i++)
		{
			Application.LoadLevel("ShopTests.MainMenu");
			Engine.RunSeconds(0.5f);
		}
	}

	private static T Field<T>(object target, string name)
	{
		// GetField returns null for an unknown name, so a wrong name here throws a
		// NullReferenceException.
		return (T)target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
	}

	private static string Text(string path)
	{
		return GameObject.Find(path).GetComponent<tk2dTextMesh>().text;
	}

	private static InAppMenu OpenShop()
	{
		// The shop is opened through the chips label's click handler, as a player would open it.
		GameObject.Find("ChipsLabel").SendMessage("OnInAppClick");
		Engine.RunFrames(1);
		return InAppMenu.Instance;
	}

	private static void Send(string path, string message)
	{
		GameObject.Find(path).SendMessage(message);
		Engine.RunSeconds(0.2f);
	}

	[Fact]
	public void ChipsLabelShowsChipsAndOpensTheShopOnce()
	{
		Start(GamePlatform.Free);
		Currency.Current = 30;

		Assert.Equal("30", Text("ChipsLabel"));
		Assert.Equal(-25f, GameObject.Find("ChipsLabel/ChipIcon").transform.localPosition.x);
		var shop = OpenShop();
		// A second click must return the same instance rather than open a second shop.
		Assert.Same(shop, OpenShop());
		// The shop is expected to open with the scroll at 1/6.
		Assert.Equal(1f / 6, shop.GetComponentInChildren<tk2dUIScrollableArea>().Value, 4);
	}

	[Fact]
	public void ShopShowsCoinsPraisesAndClosesWithItsHideAnimation()
	{
		Start(GamePlatform.Free);
		Game.Money.Current = 120;
		OpenShop();
		Engine.RunFrames(1);
		Assert.Equal("120", Text("InAppMenu(Clone)/CoinLabel"));

		Send("InAppMenu(Clone)", "OnPraiseClick");
		Assert.Contains(Text("InAppMenu(Clone)/PraiseText"), new[] { "Thank you!", "You rock!", "Awesome!" });
		Engine.SetMouseButton(0, true);
		// A mouse press plus 0.6 s must dismiss the praise popup.
		Engine.RunSeconds(0.6f);
		Assert.Null(GameObject.Find("InAppMenu(Clone)/Praise"));

		Send("InAppMenu(Clone)", "OnCloseClick");
		Engine.RunSeconds(0.5f);
		Assert.Equal(Vector3.zero, GameObject.Find("InAppMenu(Clone)").transform.localScale);
		Engine.RunSeconds(0.5f);
		// Uses == instead of Assert.Null because Unity's equality operator treats a destroyed
		// object as null, while a plain null check does not.
		Assert.True(InAppMenu.Instance == null);
		Assert.NotNull(OpenShop());
		Assert.DoesNotContain("Error", _log.ToString());
	}

	[Fact]
	public void ScrollMovesAButtonAtATimeAndQueuesOneMoreClick()
	{
		Start(GamePlatform.Free);
		var scroll = OpenShop().GetComponentInChildren<tk2dUIScrollableArea>();

		// All three clicks arrive before any frame runs. The scroll ends at 3/6 from 1/6, so only
		// two steps are taken: the move in progress plus one queued click, and the third click is
		// dropped.
		GameObject.Find("InAppMenu(Clone)").SendMessage("OnDownClick");
		GameObject.Find("InAppMenu(Clone)").SendMessage("OnDownClick");
		GameObject.Find("InAppMenu(Clone)").SendMessage("OnDownClick");
		Engine.RunSeconds(1);
		Assert.Equal(3f / 6, scroll.Value, 4);
		Send("InAppMenu(Clone)", "OnUpClick");
		Engine.RunSeconds(0.5f);
		// One step up from 3/6 lands on 2/6; a step is 1/6.
		Assert.Equal(2f / 6, scroll.Value, 4);
	}

	[Fact]
	public void ScrollSnapsToTheNearestButtonAndStopsAtTheEnds()
	{
		Start(GamePlatform.Free);
		var scroll = OpenShop().GetComponentInChildren<tk2dUIScrollableArea>();

		scroll.Value = 0.3f;
		Send("InAppMenu(Clone)", "OnDownClick");
		Engine.RunSeconds(0.5f);
		// Trace: 0.3 snaps to the nearest button, 2/6 ≈ 0.333, and one step down from there gives
		// 3/6 = 0.5.
		Assert.Equal(0.5f, scroll.Value, 4);
		scroll.Value = 1f;
		Send("InAppMenu(Clone)", "OnDownClick");
		Engine.RunSeconds(0.5f);
		// At either end, a further click leaves the value exactly at 1 or 0.
		Assert.Equal(1f, scroll.Value);
		scroll.Value = 0f;
		Send("InAppMenu(Clone)", "OnUpClick");
		Engine.RunSeconds(0.5f);
		Assert.Equal(0f, scroll.Value);
	}

	[Fact]
	public void EachButtonStartsItsOwnPacksPurchaseAndAnUnpaidOneGrantsNothing()
	{
		Start(GamePlatform.Free);
		OpenShop();
		var answers = new List<string>();
		// Appends the pack id, plus " paid" on success. The expected list has no " paid", so every
		// unapproved purchase must report failure.
		PurchaseFinishedHandler record = (purchase, success) => answers.Add(purchase.Id + (success ? " paid" : ""));
		var packs = new[] { InAppPurchase.coin_pack_1, InAppPurchase.coin_pack_2, InAppPurchase.coin_pack_3, InAppPurchase.coin_pack_4,
			InAppPurchase.chip_pack_1, InAppPurchase.chip_pack_2, InAppPurchase.chip_pack_3 };
		foreach (var pack in packs) pack.PurchaseFinished += record;
		// The packs are static fields, so the handler is removed in finally; otherwise it would
		// stay subscribed after this test even if a Send threw.
		try {
			foreach (var button in new[] { "OnBuy2000Click", "OnBuy5000Click", "OnBuy8000Click", "OnBuy12000Click", "OnBuy100Chip", "OnBuy350Chip", "OnBuy1000Chip" })
				Send("InAppMenu(Clone)", button);
		}
		finally {
			foreach (var pack in packs) pack.PurchaseFinished -= record;
		}

		Assert.Equal(new[] { "coinpack1", "coinpack2", "coinpack3", "coinpack4", "chippack1", "chippack2", "chippack3" }, answers);
		Assert.Equal(0, Game.Money.Current);
		Assert.Equal(0, Currency.Current);
		Assert.Null(GameObject.Find("GoldRewardAnimation(Clone)"));
	}

	[Fact]
	public void PaidPurchasesGrantEachPacksCoinsOrChipsAndTheStarterShip()
	{
		Start(GamePlatform.Free);
		OpenShop();
		// Each tuple holds a button, the coins it must grant and the chips it must grant.
		var packs = new[] { ("OnBuy2000Click", 2500, 0), ("OnBuy5000Click", 6000, 0), ("OnBuy8000Click", 10000, 0), ("OnBuy12000Click", 15000, 0),
			("OnBuy100Chip", 0, 60), ("OnBuy350Chip", 0, 140), ("OnBuy1000Chip", 0, 300) };
		foreach (var (button, coins, chips) in packs) {
			int coinsBefore = Game.Money.Current;
			int chipsBefore = Currency.Current;
			// Each purchase needs its own approval, given just before the click.
			UM_InAppPurchaseManager.TestApproveNextPurchase();
			Send("InAppMenu(Clone)", button);

			Assert.Equal(coinsBefore + coins, Game.Money.Current);
			Assert.Equal(chipsBefore + chips, Currency.Current);
			// One of the two amounts is always zero, so the label shows the single grant, for
			// example "+2500".
			Assert.Equal("+" + (coins + chips), Text("GoldRewardAnimation(Clone)/Label"));
			// The reward animation must be gone within 1.7 s, before the next pack is bought.
			Engine.RunSeconds(1.7f);
			Assert.Null(GameObject.Find("GoldRewardAnimation(Clone)"));
		}
		UM_InAppPurchaseManager.TestApproveNextPurchase();
		InAppPurchase.starter_pack.Purchase();
		Engine.RunFrames(2);

		// The chip packs above add up to 60 + 140 + 300 = 500, and that is what the label must
		// show after the starter pack.
		Assert.Equal("500", Text("ChipsLabel"));
		Assert.True(Game.Upgrade.Ships[2].IsUnlocked);
	}

	[Fact]
	public void NoAdsBannerBuysNoAdsWhichTurnsTheGameOverAdsOff()
	{
		Start(GamePlatform.Free);
		Engine.RunSeconds(0.5f);
		// The extra half second lets the placement become ready before the purchase.
		Assert.True(AdvertisingManager.Instance.IsReady(Placement.GameOverContextual));

		Send("OfferPanel", "OnNoAdsClick");
		UM_InAppPurchaseManager.TestApproveNextPurchase();
		Send("NoAdsBanner(Clone)", "OnBuyClick");
		Engine.RunSeconds(1);

		Assert.True(AdvertisingManager.Instance.IsDisabled);
		// Buying no-ads is expected to grant 2000 coins as well.
		Assert.Equal(2000, Game.Money.Current);
		Assert.Null(GameObject.Find("NoAdsBanner(Clone)"));
		Assert.False(AdvertisingManager.Instance.IsReady(Placement.GameOverContextual));
		Assert.Null(NoAdsBanner.Show());
		AdvertisingManager.Instance.Show(Placement.GameOverContextual);
		Engine.RunFrames(3);
		// A show request after the purchase must not reach either network.
		Assert.DoesNotContain("Show with", _log.ToString());
		// The resurrection video placement must stay ready while the game-over ads are off.
		Assert.True(AdvertisingManager.Instance.IsReady(Placement.ResurrectionVideo));
	}

	[Fact]
	public void BillingRestoresNoAdsBoughtEarlier()
	{
		Start(GamePlatform.Free);
		// Marks no-ads as bought before Init, so Init must find it and turn ads off.
		UM_InAppPurchaseManager.TestSetPurchased("noads");
		InAppPurchase.Init();
		Engine.RunFrames(2);

		Assert.True(AdvertisingManager.Instance.IsDisabled);
		Assert.True(InAppPurchase.IsReady);
	}

	[Fact]
	public void AFinishedVideoInTheShopGrantsFiftyCoins()
	{
		Start(GamePlatform.Free);
		OpenShop();
		Send("InAppMenu(Clone)", "OnWatchVideo");

		Assert.Equal(50, Game.Money.Current);
		Assert.Equal("+50", Text("GoldRewardAnimation(Clone)/Label"));
	}

	[Fact]
	public void AFinishedVideoInTheOfferPanelGrantsFiftyCoins()
	{
		Start(GamePlatform.Free);
		Send("OfferPanel", "OnWatchVideoClick");

		Assert.Equal(50, Game.Money.Current);
	}

	[Fact]
	public void TheShopOpensTheOfferWallWhichGrantsNothingHere()
	{
		Start(GamePlatform.Free);
		OpenShop();
		Send("InAppMenu(Clone)", "OnOfferClick");

		Assert.Contains("Ad Closed. Success: True", _log.ToString());
		Assert.Contains(": InAppOfferWall", _log.ToString());
		Assert.Equal(0, Game.Money.Current);
	}

	[Fact]
	public void WithNoAdReadyAVideoShowsTheNoVideoBlockerForFourSeconds()
	{
		Start(GamePlatform.Free);
		// With both networks off, a game-over show must put up no blocker. Only the video request
		// below is expected to show one.
		AdvertisingManager.Instance.TapjoyEnabled = false;
		AdvertisingManager.Instance.FyberEnabled = false;
		AdvertisingManager.Instance.Show(Placement.GameOverContextual);
		Assert.Null(GameObject.Find("Blocker(Clone)"));

		Send("OfferPanel", "OnWatchVideoClick");
		Assert.Equal(Game.Language.GetLocalization("adv_novideo"), Text("Blocker(Clone)/Label"));
		// Send already ran 0.2 s, so the blocker is still up at 3.8 s and gone by 4.1 s, about
		// four seconds in all.
		Engine.RunSeconds(3.6f);
		Assert.NotNull(GameObject.Find("Blocker(Clone)"));
		Engine.RunSeconds(0.3f);
		Assert.Null(GameObject.Find("Blocker(Clone)"));
	}

	[Fact]
	public void WhenBothNetworksAreReadyEitherOneShows()
	{
		Start(GamePlatform.Free);
		// A fixed seed makes the network choice for these six shows the same on every run.
		UnityEngine.Random.InitState(0);
		for (var i = 0; i < 6; i++) {
			AdvertisingManager.Instance.Show(Placement.ResurrectionVideo);
			Engine.RunSeconds(0.2f);
		}

		Assert.Contains("Show with Tapjoy: ResurrectionVideo", _log.ToString());
		Assert.Contains("Show with Fyber: ResurrectionVideo", _log.ToString());
		AdvertisingManager.Instance.FyberEnabled = false;
		// Empties _log through its StringBuilder, so the next assert sees only the new show.
		_log.GetStringBuilder().Clear();
		AdvertisingManager.Instance.Show(Placement.ResurrectionVideo);
		Assert.Contains("Show with Tapjoy", _log.ToString());
	}

	[Fact]
	public void PriceBoardShowsItsProductsPriceAndCurrencyCentred()
	{
		Start(GamePlatform.Free, "ShopTests");
		// The store answers for the starter pack with a price no other product has, and with no currency code.
		var starterPack = UM_InAppPurchaseManager.Instance.GetProductById("starterpack");
		// Amounts in micros are divided by 1,000,000, so 4490000 becomes 4.49. With an empty
		// currency code, the board is expected to fall back to "USD".
		starterPack.AndroidTemplate.priceAmountMicros = "4490000";
		starterPack.AndroidTemplate.priceCurrencyCode = "";
		Application.LoadLevel("ShopTests.MainMenu");
		Engine.RunFrames(1);

		Assert.Equal("4.49", Text("StarterPackPrice/PriceLabel"));
		Assert.Equal("USD", Text("StarterPackPrice/CurrencyLabel"));
		Assert.Equal(-2.5f, GameObject.Find("StarterPackPrice/PriceLabel").transform.localPosition.x);
		Assert.Equal(-2.5f, GameObject.Find("StarterPackPrice/CurrencyLabel").transform.localPosition.x);
	}

	[Fact]
	public void OfferPanelPicksAnOfferForTheLanguageAndEdition()
	{
		Start(GamePlatform.Paid, language: Language.ru);
		// Start has already opened the menu once, so this brings the total to OfferSkipCount - 1
		// openings, with no offer shown yet.
		OpenMainMenuAgain(PlatformManager.OfferSkipCount - 2);
		Assert.Empty(GameObject.Find("OfferPanel").GetComponentsInChildren<FlashSprite>());

		// Opening number OfferSkipCount shows the VK offer for the Russian language. The opening
		// after it shows none again.
		OpenMainMenuAgain(1);
		Assert.NotNull(GameObject.Find("OfferPanel/VKOffer"));
		Assert.Equal("Join us on VK!", Text("OfferPanel/OfferText"));
		Assert.Single(GameObject.Find("OfferPanel").GetComponentsInChildren<FlashSprite>());

		OpenMainMenuAgain(1);
		Assert.Empty(GameObject.Find("OfferPanel").GetComponentsInChildren<FlashSprite>());
	}

	[Fact]
	public void OfferPanelButtonsOpenTheFullVersionBannerAndLinks()
	{
		Start(GamePlatform.Free);
		// 1 + (OfferSkipCount - 1) gives exactly OfferSkipCount openings, so a single offer is
		// shown.
		OpenMainMenuAgain(PlatformManager.OfferSkipCount - 1);
		var shown = Assert.Single(GameObject.Find("OfferPanel").GetComponentsInChildren<FlashSprite>());
		Send("OfferPanel", "OnVKClick");
		Send("OfferPanel", "OnFacebookClick");
		Assert.Contains("OpenURL: https://vk.com/", _log.ToString());
		Assert.Contains("OpenURL: https://www.facebook.com/", _log.ToString());

		Send("OfferPanel", "OnFullClick");
		var banner = UnityEngine.Object.FindObjectOfType<FullMenuPanel>();
		Engine.RunSeconds(1.3f);
		// After 1.3 s the banner's image and text must be about half faded in. The precision of
		// one digit allows for frame timing.
		Assert.Equal(0.5f, banner.Images[1].color.a, 1);
		Assert.Equal(0.5f, banner.Texts[0].color.a, 1);
		Send("FullVersionBanner(Clone)", "OnGetClick");
		Assert.Contains("OpenURL: https://itunes.apple.com/", _log.ToString());
		Engine.RunSeconds(1);
		Assert.Null(GameObject.Find("FullVersionBanner(Clone)"));

		Send("OfferPanel", "OnCloseClick");
		Engine.RunSeconds(0.5f);
		// Closing the panel must fade the offer that was shown to full transparency.
		Assert.Equal(0f, shown.Color.a);
	}

	[Fact]
	public void HealthPanelOpensTheShopWithOopsWhenChipsAreShort()
	{
		Start(GamePlatform.Free);
		var ship = Game.Upgrade.CurrentShip;
		// One hit leaves the ship short of full health, so replenishing has something to restore.
		Singleton<HealthManager>.Instance.GetShipHealth(ship).Hit();
		var go = new GameObject("HealthInfoPanel");
		// The object is inactive when the component is added, so Unity defers its Awake until
		// activation and the test calls the panel directly.
		go.SetActive(false);
		var panel = go.AddComponent<HealthInfoPanel>();
		panel.SetShip(ship);
		// Chips are zero after Start, as other tests here assert, so the replenish must open the
		// shop with its Oops part shown.
		panel.OnReplenishClick();

		Assert.True(Field<GameObject>(InAppMenu.Instance, "Oops").activeSelf);
	}

	[Fact]
	public void ShopAndAdsStayOffOnAPaidEdition()
	{
		Start(GamePlatform.Paid);

		Assert.Null(GameObject.Find("ChipsLabel/InAppButton"));
		Assert.Null(InAppMenu.Show());
		Assert.True(AdvertisingManager.Instance.IsDisabled);
		Assert.False(AdvertisingManager.Instance.IsReady(Placement.MainMenuRewardedVideo));
		Send("OfferPanel", "OnWatchVideoClick");
		Assert.Null(GameObject.Find("Blocker(Clone)"));
		Assert.DoesNotContain("Ad: ", _log.ToString());
	}

	[Fact]
	public void AdsDemoTogglesSwitchTheNetworksAndPlacementsReportReady()
	{
		Start(GamePlatform.Free, "ShopTests.AdsDemo");
		var tapjoy = GameObject.Find("DemoToggle/TapjoyToggle").GetComponent<Toggle>();
		Assert.True(tapjoy.isOn);

		// Both the toggle state and the handler message are set, since changing isOn here is not
		// relied on to reach the handler.
		tapjoy.isOn = false;
		GameObject.Find("DemoToggle").SendMessage("OnTapjoyToggle", false);
		Send("GameOverContextual", "OnRequestClick");
		Assert.False(AdvertisingManager.Instance.TapjoyEnabled);
		Assert.False(GameObject.Find("GameOverContextual/TapjoyReady").GetComponent<Toggle>().isOn);
		Assert.True(GameObject.Find("GameOverContextual/FyberReady").GetComponent<Toggle>().isOn);

		Send("GameOverContextual", "OnShowClick");
		Assert.Contains("Show with Fyber: GameOverContextual", _log.ToString());
		Assert.Contains("Fyber: Interstitial Closed", _log.ToString());
	}
}
