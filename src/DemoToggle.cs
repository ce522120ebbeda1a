/*
 * Debug panel that shows the provider enable flags on start, then writes both toggles back to
 * AdvertisingManager whenever the Tapjoy toggle handler runs.
 */
using UnityEngine;
using UnityEngine.UI;

public class DemoToggle : MonoBehaviour {

	public Toggle TapjoyToggle;
	public Toggle FyberToggle;

	private void Start() {
		TapjoyToggle.isOn = AdvertisingManager.Instance.TapjoyEnabled;
		FyberToggle.isOn = AdvertisingManager.Instance.FyberEnabled;
	}

	public void OnTapjoyToggle(bool value) {
		AdvertisingManager.Instance.TapjoyEnabled = TapjoyToggle.isOn;
		AdvertisingManager.Instance.FyberEnabled = FyberToggle.isOn;
	}
}
