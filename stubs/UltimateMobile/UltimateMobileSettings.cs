// Stand-in for Ultimate Mobile (Stan's Assets): UltimateMobileSettings, the settings asset with the in-app product list (Resources/UltimateMobileSettings.json).
using System.Collections.Generic;
using UnityEngine;

public class UltimateMobileSettings : Object
{
	private static UltimateMobileSettings _instance;

	public List<UM_InAppProduct> InAppProducts = new List<UM_InAppProduct>();

	// A new world (Engine.Start) reads the settings asset again.
	[RuntimeInitializeOnLoadMethod]
	private static void Reset() => _instance = null;

	/// <summary>The asset Resources/UltimateMobileSettings, or empty settings when there is none.</summary>
	public static UltimateMobileSettings Instance
	{
		get
		{
			if (_instance == null)
				_instance = Resources.Load<UltimateMobileSettings>("UltimateMobileSettings") ?? new UltimateMobileSettings();
			return _instance;
		}
	}
}
