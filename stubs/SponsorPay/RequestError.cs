// Stand-in for Fyber/SponsorPay: RequestError, why a currency request failed.
namespace SponsorPay
{
	public class RequestError
	{
		public string Message { get; }
		public string Code { get; }
		public string Type { get; }
	}
}
