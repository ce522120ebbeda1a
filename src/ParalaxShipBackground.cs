/*
 * Each LateUpdate sets world x to camera x minus the player ship's scaled x, multiplied by
 * ParalaxMultiplier, plus the starting x.
 */
using UnityEngine;

public class ParalaxShipBackground : MonoBehaviour
{
    [SerializeField]
    private float ParalaxMultiplier;
    [SerializeField]
    private float ShipPositionSensitivity;

    private float _startX;

    private void Start()
    {
        // Captured once, so the parallax shift is an offset from where the object was placed
        // rather than an absolute position.
        _startX = transform.position.x;
    }

    private void LateUpdate()
    {
		transform.SetXPosition((Camera.main.transform.position.x - ShipOffset()) * ParalaxMultiplier + _startX);
    }

    private float ShipOffset()
    {
		return Game.Player.Ship.transform.position.x * ShipPositionSensitivity;
    }
}
