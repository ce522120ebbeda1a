using System.Collections;
using UnityEngine;

/// <summary>
/// Banner that sells turning the ads off; it closes itself once they are off.
/// </summary>
public class NoAdsBanner : MonoBehaviour
{
    /// <summary>
    /// Returns null when the ads are already off (or this edition has none), as there is nothing to
    /// sell.
    /// </summary>
    public static NoAdsBanner Show()
    {
        if (AdvertisingManager.Instance.IsDisabled)
        {
            return null;
        }

        var banner = Instantiate(Resources.Load<NoAdsBanner>("NoAdsBanner"));
        var cameraPosition = Camera.main.transform.position;
        banner.transform.SetXPosition(cameraPosition.x);
        banner.transform.SetYPosition(cameraPosition.y);
        return banner;
    }

    private void OnEnable()
    {
        AdvertisingManager.Instance.OnDisable += OnCloseClick;
    }

    private void OnDisable()
    {
        AdvertisingManager.Instance.OnDisable -= OnCloseClick;
    }

    private void OnBuyClick()
    {
        // The store answers later; a successful purchase turns the ads off, which closes the banner.
        InAppPurchase.no_ads.Purchase();
    }

    private void OnCloseClick()
    {
        StartCoroutine(CloseProcess());
    }

    private IEnumerator CloseProcess()
    {
        BroadcastMessage("Hide");
        yield return this.WaitForUnscaledSeconds(1);
        Destroy(gameObject);
    }
}
