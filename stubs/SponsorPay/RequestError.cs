// Stand-in for Fyber/SponsorPay: RequestError, why a currency request failed.
namespace SponsorPay
{
	public class RequestError
	{
		public string Message { get; set; }
		public string Code { get; set; }
		public string Type { get; set; }
	}
}
