/// <summary>
/// Handler signature that receives an in-app purchase and whether it succeeded.
/// </summary>
public delegate void PurchaseFinishedHandler(InAppPurchase purchase, bool success);
