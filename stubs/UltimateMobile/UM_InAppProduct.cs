// Stand-in for Ultimate Mobile (Stan's Assets): UM_InAppProduct, a product with its iOS and Google templates.
using System;
using System.Globalization;
using UnityEngine;

[Serializable]
public class UM_InAppProduct
{
	public string id;
	public bool IsConsumable;
	public IOSProductTemplate IOSTemplate = new IOSProductTemplate();
	public GoogleProductTemplate AndroidTemplate = new GoogleProductTemplate();

	public string AndroidId { set => AndroidTemplate.SKU = value; }

	/// <summary>The price of the running platform's store, e.g. "0.99".</summary>
	public string ActualPrice
	{
		get
		{
			if (Application.platform != RuntimePlatform.Android)
				return IOSTemplate.price.ToString("0.00", CultureInfo.InvariantCulture);
			long.TryParse(AndroidTemplate.priceAmountMicros, out long micros);
			return (micros / 1000000m).ToString("0.00", CultureInfo.InvariantCulture);
		}
	}

	public string CurrencyCode => Application.platform == RuntimePlatform.Android ? AndroidTemplate.priceCurrencyCode : IOSTemplate.currencyCode;
}
