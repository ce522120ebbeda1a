/*
 * Fills the price and currency labels from the in-app product named by ProductID. It then shifts
 * both labels left by half the unused room in a 45-unit width.
 */
using UnityEngine;

public class PriceBoard : MonoBehaviour
{
    private const float MaxWidth = 45;
    public string ProductID;
    public tk2dTextMesh PriceLabel;
    public tk2dTextMesh CurrencyLabel;

    private void Start()
    {
        var pack = SA_Singleton<UM_InAppPurchaseManager>.Instance.GetProductById(ProductID);
        PriceLabel.text = pack.ActualPrice;

        float priceWidth = PriceLabel.GetEstimatedMeshBoundsForString(PriceLabel.text).size.x;

        // Falls back to "USD" when the store reports no currency code.
        CurrencyLabel.text = string.IsNullOrEmpty(pack.CurrencyCode) ? "USD" : pack.CurrencyCode;
        // Example: a price 25 wide gives a deflect of 10, moving both labels 10 left. Text wider
        // than 45 makes the deflect negative and moves them right.
        float deflect = (MaxWidth - priceWidth) / 2; //Move label to center
        PriceLabel.transform.Translate(-deflect, 0, 0);
        CurrencyLabel.transform.Translate(-deflect, 0, 0);
    }
}
