// Stand-in for Fyber/SponsorPay: SPLogLevel, the native log level (only the level the game sets).
namespace SponsorPay
{
	public enum SPLogLevel
	{
		Debug = 1
	}
}
