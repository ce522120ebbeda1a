using UnityEngine;

/// <summary>
/// The ship's hit box: every live bullet is tested against the ship's position each frame, and a hit
/// kills the bullet and costs the current ship one point of health.
/// </summary>
public class PlayerHealth : MonoBehaviour
{
	/// <summary>
	/// Hits taken in this level.
	/// </summary>
	public int Hits { get; private set; }

	void Awake()
	{
		// PlayerManager never assigns Health, so it registers itself.
		Game.Player.Health = this;
	}

	public void OnBulletUpdate(ParticleBullet bullet)
	{
		Vector2 position = transform.position;
		// Only a point inside the bullet's drawn square is tested against its pixels; TestHit clamps
		// points outside the cell to its edge.
		float radius = bullet.Size * Game.ParticleBullets.TextureBulletSize(bullet.Type) * 0.5f;
		if (((Vector2)bullet.TRSPosition - position).sqrMagnitude > radius * radius) {
			return;
		}
		if (Game.ParticleBullets.TestHit(bullet, position)) {
			bullet.Kill();
			Hits++;
			Singleton<HealthManager>.Instance.CurrentShipHealth.Hit();
		}
	}
}
