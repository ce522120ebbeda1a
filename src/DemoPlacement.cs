/*
 * Debug panel for one placement: its buttons request or show the placement through
 * AdvertisingManager, and each physics step mirrors each provider's readiness into two toggles.
 */
using UnityEngine;
using UnityEngine.UI;

public class DemoPlacement : MonoBehaviour {

	public Toggle IsTapjoyReadyToggle;
	public Toggle IsFyberReadyToggle;

	public Placement Placement;

	public void OnRequestClick() {
		Debug.Log("Request " + Placement);
		AdvertisingManager.Instance.Request(Placement);
	}

	public void OnShowClick() {
		Debug.Log("Show " + Placement);
		AdvertisingManager.Instance.Show(Placement);
	}

	public void FixedUpdate() {
		IsTapjoyReadyToggle.isOn = AdvertisingManager.Instance.IsTapjoyReady(Placement);
		IsFyberReadyToggle.isOn = AdvertisingManager.Instance.IsFyberReady(Placement);
	}
}
