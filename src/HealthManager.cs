using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Hands out one ShipHealth per ship, made on first request.
/// </summary>
public class HealthManager : Singleton<HealthManager>
{
	protected HealthManager() { }

	[RuntimeInitializeOnLoadMethod()]
	public static void Init()
	{
		HealthManager.CreateInstance();
	}

	private Dictionary<string, ShipHealth> _healths = new Dictionary<string, ShipHealth>();

	public ShipHealth CurrentShipHealth {
		get { return GetShipHealth(Game.Upgrade.CurrentShip); }
	}

	public ShipHealth GetShipHealth(ShopShip ship)
	{
		ShipHealth health;
		if (!_healths.TryGetValue(ship.ID, out health)) {
			health = new ShipHealth(ship);
			_healths.Add(ship.ID, health);
		}
		return health;
	}

	void OnApplicationPause(bool paused)
	{
		// While the game is away each hurt ship announces when it is full again; its timer cancels
		// the notice once the game ticks again.
		if (paused) {
			foreach (var ship in Game.Upgrade.Ships) {
				GetShipHealth(ship).NotifyWhenFull();
			}
		}
	}
}
