/*
 * On start, has the game's particle bullet system destroy every bullet.
 */
using UnityEngine;

public class Bomb : MonoBehaviour
{
	void Start ()
    {
        Game.ParticleBullets.DestroyAllBullets(true);
	}
}
