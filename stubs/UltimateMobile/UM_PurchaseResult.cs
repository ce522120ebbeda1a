// Stand-in for Ultimate Mobile (Stan's Assets): UM_PurchaseResult, how a purchase flow ended.
public class UM_PurchaseResult
{
	public UM_InAppProduct product;
	public bool isSuccess;
	public IOSStoreKitResult IOS_PurchaseInfo;
	public GooglePurchaseTemplate Google_PurchaseInfo;
}
