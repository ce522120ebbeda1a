// Stand-in for Fyber/SponsorPay: SuccessfulCurrencyResponse, the coins earned since the last currency request.
namespace SponsorPay
{
	public class SuccessfulCurrencyResponse
	{
		internal SuccessfulCurrencyResponse(double deltaOfCoins, string currencyId)
		{
			DeltaOfCoins = deltaOfCoins;
			CurrencyId = currencyId;
		}

		public double DeltaOfCoins { get; }
		public string CurrencyId { get; }
	}
}
