// Stand-in for Ultimate Mobile (Stan's Assets): UM_BillingConnectionResult, how connecting to the store ended.
public class UM_BillingConnectionResult
{
	public bool isSuccess;
}
