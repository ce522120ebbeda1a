/*
 * On the "Game" scene, both at Awake and on later level loads, instantiates the player's ship at
 * StartShipPosition and keeps it in Ship. Tutorial levels always use the first ship in the upgrade
 * list; other levels use the currently selected ship.
 */
using UnityEngine;

public class PlayerManager : MonoBehaviour {

	public Vector3 StartShipPosition = new Vector3(0, -125);

	[HideInInspector]
	public PlayerShip Ship;
	[HideInInspector]
	public FocusMenu Focus;
	[HideInInspector]
	public PlayerHealth Health;
	
	void Awake() {
		OnLevelWasLoaded();
	}
	
	void OnLevelWasLoaded() {
		if(Application.loadedLevelName == "Game") {
            PlayerShip playerShipPrefab = Game.Level.IsTutorial ? Game.Upgrade.Ships[0].Prefab : Game.Upgrade.CurrentShip.Prefab;
			Ship = ((PlayerShip)Instantiate(playerShipPrefab, StartShipPosition, Quaternion.identity));
		}
	}
}
