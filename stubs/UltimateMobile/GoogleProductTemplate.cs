// Stand-in for Ultimate Mobile (Stan's Assets): GoogleProductTemplate, a product's Google Play data.
using System;

[Serializable]
public class GoogleProductTemplate
{
	public string SKU;
	/// <summary>Price in millionths of the currency unit, as Google Play reports it (a string).</summary>
	public string priceAmountMicros;
	public string priceCurrencyCode;
}
