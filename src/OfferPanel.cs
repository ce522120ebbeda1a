/*
 * Defines configurable offers and a main-menu panel that, on some enables, shows one randomly
 * chosen offer matching the current language and platform, with a random localized text. On each
 * enable it requests a rewarded video and an offer wall from AdvertisingManager and listens for ad
 * close, granting 50 money when the rewarded video was shown. Button handlers open ads, external
 * pages or other menus, and Close and Hide fade the offer out.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using DorvoRa;

/// <summary>
/// An offer is eligible when its Languages include the current language or Language.auto, and
/// either Platforms includes the current platform or AnyPlatform is set. TextsID holds localization
/// keys, and one is picked at random.
/// </summary>
[Serializable]
public class Offer
{
    public FlashSprite PanelAnimation;
    public Language[] Languages;
    public bool AnyPlatform;
    public GamePlatform[] Platforms;
    public List<string> TextsID;
}

public class OfferPanel : MonoBehaviour
{
    public List<Offer> Offers;
    private Offer _selectedOffer;

    private List<Offer> _offersForThisPlatform = new List<Offer>();

    private static int _skipCount = 0;

    public tk2dTextMesh OfferText;

    /// <summary>
    /// Filtering happens once per instance, so the list is not rebuilt if the language or platform
    /// changes later.
    /// </summary>
    public void Awake()
    {
        foreach (Offer offer in Offers)
        {
            if (offer.Languages.Contains(Game.Language.CurrentLanguage) || offer.Languages.Contains(Language.auto))
            {
                if (offer.Platforms.Contains(Game.CurrentPlatform) || offer.AnyPlatform)
                {
                    _offersForThisPlatform.Add(offer);
                }
            }
        }
    }

    public void OnEnable()
    {
        AdvertisingManager.Instance.Request(Placement.MainMenuRewardedVideo);
        AdvertisingManager.Instance.Request(Placement.MainMenuOfferWall);
        AdvertisingManager.AdClose += OnVideoComplete;
        // Counts enables across all instances; the panel shows only once the counter reaches the
        // platform's skip count, after which it resets to 0.
        _skipCount++;
        // Everything starts hidden, so the panel stays empty whenever the counter has not reached
        // the skip count.
        OfferText.gameObject.SetActive(false);
        foreach (Offer offer in _offersForThisPlatform)
        {
            offer.PanelAnimation.gameObject.SetActive(false);
        }
        
        // Example: with OfferSkipCount 3, the offer appears on the third, sixth and ninth enable.
        // The counter only resets when at least one offer is eligible; otherwise it keeps growing.
        if (_skipCount >= PlatformManager.OfferSkipCount && _offersForThisPlatform.Count > 0)
        {
            _skipCount = 0;
            StartCoroutine(AppearAnimation());
        }
    }

    private void OnDisable()
    {
        // Unsubscribing mirrors OnEnable, so repeated enables do not stack handlers.
        AdvertisingManager.AdClose -= OnVideoComplete;
    }

    private void OnVideoComplete(Placement placement, bool adShown)
    {
        // Reacts only to the rewarded placement, and only when the ad was actually shown; the
        // offer wall closing grants nothing here.
        if (placement == Placement.MainMenuRewardedVideo && adShown)
        {
            Game.Money.Current += 50;
            GoldRewardAnimation.ShowMoney(50);
        }
    }

    private IEnumerator AppearAnimation()
    {
        // Random.Range with int bounds excludes the maximum, so any index from 0 to Count-1 can be
        // picked.
        _selectedOffer = _offersForThisPlatform[UnityEngine.Random.Range(0, _offersForThisPlatform.Count)];
        _selectedOffer.PanelAnimation.gameObject.SetActive(true);
        // Animation 0 plays first; if the sprite has a second animation, that one takes over once
        // the first finishes.
        _selectedOffer.PanelAnimation.ChangeAnimation(0, true, true);
        OfferText.GetComponent<LocalizeTextMesh>().SetLocalization(Game.Language.GetLocalization(_selectedOffer.TextsID[UnityEngine.Random.Range(0, _selectedOffer.TextsID.Count)]));
        OfferText.gameObject.SetActive(true);
        // Resets the colour to opaque white, undoing any fade left by a previous close or hide.
        _selectedOffer.PanelAnimation.Color = Color.white;
        while (!_selectedOffer.PanelAnimation.Finished())
        {
            yield return null;
        }
        if (_selectedOffer.PanelAnimation.AnimationList.Count > 1)
        {
            _selectedOffer.PanelAnimation.ChangeAnimation(1, false, true);
        }
    }

    private void OnCloseClick()
    {
        // Fades from full opacity whatever the current alpha is, and only fades; the objects stay
        // active.
        _selectedOffer.PanelAnimation.TweenAlpha(new DorvoRa.TweenSettings<float>() { StartValue = 1f, EndValue = 0, Duration = 0.5f });
        OfferText.TweenAlpha(new DorvoRa.TweenSettings<float>() { StartValue = 1f, EndValue = 0, Duration = 0.5f });
    }

    private void OnWatchVideoClick()
    {
        AdvertisingManager.Instance.Show(Placement.MainMenuRewardedVideo);
	}
    
    private void OnVKClick()
    {
        Application.OpenURL("https://vk.com/example_page");
    }

    private void OnFacebookClick()
    {
        Application.OpenURL("https://www.facebook.com/pages/Example-Page/000000000000000");
    }

    private void OnFullClick()
    {
        FullMenuPanel.Show();
    }

    private void OnFreeClick()
    {
        AdvertisingManager.Instance.Show(Placement.MainMenuOfferWall);
    }

    private void OnNoAdsClick()
    {
        NoAdsBanner.Show();
    }

    public void Hide()
    {
        // Unlike OnCloseClick, this starts from the current alpha and does nothing if no offer was
        // ever shown.
        if (_selectedOffer != null)
        {
            _selectedOffer.PanelAnimation.TweenAlpha(new DorvoRa.TweenSettings<float>() { StartValue = _selectedOffer.PanelAnimation.Color.a, EndValue = 0, Duration = 0.5f });
            OfferText.TweenAlpha(new DorvoRa.TweenSettings<float>() { StartValue = OfferText.color.a, EndValue = 0, Duration = 0.5f });
        }
    }
}
