// Stand-in for Ultimate Mobile (Stan's Assets): GooglePurchaseTemplate, a Google Play purchase.
public class GooglePurchaseTemplate
{
	public string SKU;
	public string orderId;
	public string signature;
	public string originalJson;
}
