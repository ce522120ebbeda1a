/*
 * Holds the shop's ship list, persists the selected ship by ID in PlayerPrefs and checks the
 * upgrade-all achievement. Both current-ship getters fall back to the first ship when the stored
 * ID is missing or matches no ship.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class UpgradeManager : MonoBehaviour {

	[SerializeField]
	private ShopShip[] _ships;

	// Localization
	public string AllDifficultiesLocalizationID;
	public string CasualDifficultyLocalizationID;
	public string NormalDifficultyLocalizationID;
	public string HardDifficultyLocalizationID;
	public string BadassDifficultyLocalizationID;

	public ShopShip ShipForStarterPack;

	public ShopShip[] Ships {
		get {
			return _ships;
		}
	}

	public List<ShopShip> UnlockedShips {
		get {
			return _ships.Where(shopShip => shopShip.IsUnlocked).ToList();
		}
	}

	public int CurrentShipIndex {
		get {
			var shipID = PlayerPrefs.GetString("CurrentShip", string.Empty);
			for(var i = 0; i < _ships.Length; i++) {
				var ship = _ships[i];
				if(ship.ID == shipID) {
					return i;
				}
			}
			return 0;
		}
		set {
			PlayerPrefs.SetString("CurrentShip", _ships[value].ID);
		}
	}

	public ShopShip CurrentShip {
		get {
			var shipID = PlayerPrefs.GetString("CurrentShip", string.Empty);
			foreach(var ship in _ships) {
				if(ship.ID == shipID) {
					return ship;
				}
			}
			return _ships[0];
		}
		set {
			PlayerPrefs.SetString("CurrentShip", value.ID);
		}
	}

	public void TestUpgradeAllAchievement() {
		// The achievement needs every ship unlocked and each one fully upgraded; any gap returns
		// without unlocking.
		if(UnlockedShips.Count != Ships.Length) {
			return;
		}
		foreach(var shopShip in UnlockedShips) {
			if(!shopShip.FullyUpgraded()) {
				return;
			}
		}
		Achievement.upgrade_all_ships.Unlock();
	}
}
