// Stand-in for Ultimate Mobile (Stan's Assets): IOSProductTemplate, a product's App Store data.
using System;

[Serializable]
public class IOSProductTemplate
{
	public string id;
	public float price;
	public string currencyCode;
}
