using System;
using System.Linq;
using UnityEngine;

/// <summary>
/// A ship of the shop roster: its data is set in UpgradeManager's list, and whether it is unlocked
/// and its bombs level persist in PlayerPrefs under keys prefixed "Ship.&lt;ID&gt;.".
/// </summary>
[Serializable]
public class ShopShip
{
	public string ID;
	public PlayerShip Prefab;
	[SerializeField]
	private bool _unlockedAtStart;
	[SerializeField]
	private int _maxBombsLevel;

	// Health
	public int MaxHealth;
	public float HealthReplenishIntervalInSeconds;
	public int HealthPointReplenishCost;

	public bool IsUnlocked {
		get { return PlayerPrefs.GetInt("Ship." + ID + ".Unlocked", _unlockedAtStart ? 1 : 0) == 1; }
		set {
			PlayerPrefs.SetInt("Ship." + ID + ".Unlocked", value ? 1 : 0);
			if (Game.Upgrade.Ships.All(ship => ship.IsUnlocked)) {
				Achievement.unlock_all_ships.Unlock();
			}
			Game.Upgrade.TestUpgradeAllAchievement();
		}
	}

	/// <summary>
	/// 0-based, up to the ship's maximum; GameMenu shows the bomb bar of this index.
	/// </summary>
	public int BombsLevel {
		get { return PlayerPrefs.GetInt("Ship." + ID + ".BombsLevel", 0); }
		set {
			PlayerPrefs.SetInt("Ship." + ID + ".BombsLevel", Mathf.Clamp(value, 0, _maxBombsLevel));
			Achievement.upgrade_ship.Unlock();
			Game.Upgrade.TestUpgradeAllAchievement();
		}
	}

	public bool FullyUpgraded()
	{
		return BombsLevel >= _maxBombsLevel;
	}
}
