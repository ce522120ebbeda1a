// Stand-in for Ultimate Mobile (Stan's Assets): IOSStoreKitResult, an App Store transaction.
public class IOSStoreKitResult
{
	public string ProductIdentifier;
	public string Receipt;
	public string TransactionIdentifier;
}
