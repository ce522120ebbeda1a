/*
 * Keeps a fixed-size pool of bullet records and moves them each frame. It draws the pool by
 * emitting one particle per visible bullet into a per-type particle emitter, and it answers
 * pixel-accurate hit tests against an alpha mask built from the bullet texture atlas. Awake
 * allocates the pool and builds the mask. SpawnUnusedParticle hands out free slots. Update
 * advances live bullets, kills those beyond the destroy radius, reports live ones to player health
 * and the bomb flash, and frees dead ones after their fade. Emitters are cleared at the start of
 * every Update, so particles show only the current frame's bullets.
 */
using UnityEngine;
using System;

public class ParticleBulletManager : MonoBehaviour {

	protected ParticleBullet[] _bullets;
	[SerializeField]
	private ParticleSystem[] _emitters;
	private int _lastUsedParticle = 0;
	[SerializeField]
	Texture2D _bulletsTexture;

	/// <summary>
	/// True where the atlas pixel's alpha is above 0.95, indexed [x, y] in texture pixels; TestHit
	/// reads it instead of sampling the texture.
	/// </summary>
	bool[,] _bulletPixels;
	// Use this for initialization
	void Awake () {
		// Slots start null and are created on first use in SpawnUnusedParticle.
		_bullets = new ParticleBullet[MaxBullets];
		PrepareHitPixelArray();
	}
	void PrepareHitPixelArray()
	{
		// Built once at Awake so that hit tests only index an array.
		_bulletPixels = new bool[_bulletsTexture.width, _bulletsTexture.height];
		for (int i=0; i<_bulletsTexture.width; ++i) {
			for (int j=0; j<_bulletsTexture.height; ++j) {
				_bulletPixels[i, j] = _bulletsTexture.GetPixel(i, j).a > 0.95f;
			}
		}
	}

	
	private int maxBulletCount = 0;
	const float DeadBulletDisappearTime = 0.3f;
	[SerializeField]
	int MaxBullets = 0;
	public ParticleSystem _particleSystem;
	void Update () {
        // Half extents of the view plus a 30-unit margin, e.g. orthographicSize 160 and aspect 1.5
        // give bboxY 190 and bboxX 270.
        float bboxY = Camera.main.orthographicSize + 30f;
        float bboxX = bboxY * Camera.main.aspect + 30f;

        // Squared so it can be compared with sqrMagnitude without a square root; with the numbers
        // above it is 72900 + 36100 = 109000, a radius near 330 around the world origin.
        float circleRadiusInSqr = bboxX * bboxX + bboxY * bboxY;

		int currentCount = 0;
		// Every emitter is emptied and switched off; ShowParticle switches back on only the
		// emitters that receive a particle this frame.
		foreach (ParticleSystem emmiter in _emitters) {
			emmiter.Clear();
			emmiter.gameObject.SetActive(false);
		}
		for(int i=0; i<_bullets.Length; ++i) {
			ParticleBullet bullet = _bullets[i];
			if (bullet != null) {
				if (!bullet.IsNull) {
					bullet.UpdatePosition();
					
					var distance = bullet.TRSPosition.sqrMagnitude;
                    // A DestroyRadius of 0 means the view-derived radius is used instead of the
                    // bullet's own.
                    var delRadius = bullet.DestroyRadius == 0f ? circleRadiusInSqr : bullet.DestroyRadius * bullet.DestroyRadius;
					
					if (distance > delRadius) {
						bullet.Kill();
					}
					// Only live bullets are reported for hits; dead ones are still drawn while
					// they fade.
					if (!bullet.IsDead) {
                        Game.Player.Health.OnBulletUpdate(bullet);
                        BombFlash.Main.OnBulletUpdate(bullet);
					}
					// A killed bullet stays visible for 0.3 s of lifetime after DeadTime, then its
					// slot is marked free for reuse.
					if (bullet.IsDead && bullet.LifeTime > bullet.DeadTime + DeadBulletDisappearTime) {
						bullet.IsNull = true;
					}
					if (!bullet.IsNull) {
						currentCount++;
						ShowParticle(bullet);
					}
				}
			}
		}
		if (maxBulletCount < currentCount) {
			maxBulletCount = currentCount;
		}
    }

    void ShowParticle(ParticleBullet bullet)
    {
        var particle = new ParticleSystem.Particle();
        if (!bullet.IsDead)
        {
            // Appear phase: t is 1 at LifeTime 0 and reaches 0 at AppearTime. For example,
            // AppearTime 0.2 and LifeTime 0.05 give t 0.75; with AppearSize 3 the size factor is 1
            // + 0.75 × 2 = 2.5, and the colour is 75% of the way to white.
            float t = Mathf.Clamp((bullet.AppearTime - bullet.LifeTime) / bullet.AppearTime, 0f, 1f);
            particle.size = bullet.Size * TextureBulletSize(bullet.Type) * (1f + t * (bullet.AppearSize - 1f));
            particle.color = Color.Lerp(bullet.Color, Color.white, t);
        }
        else
        {
            // Death fade: t goes from 0 at DeadTime to 1 after 0.3 s, so 0.15 s after death the
            // particle is half size and halfway to transparent white.
            float t = Mathf.Clamp((bullet.LifeTime - bullet.DeadTime) / DeadBulletDisappearTime, 0f, 1f);
            particle.size = bullet.Size * TextureBulletSize(bullet.Type) * (1f - t);
            particle.color = Color.Lerp(bullet.Color, Color.white.WithAlpha(0f), t);
        }

        // Depth comes from this object's transform, so all bullets share the manager's z.
        particle.position = new Vector3(bullet.TRSPosition.x, bullet.TRSPosition.y, transform.position.z);
        particle.rotation = -bullet.Angle;
        // A lifetime of 1 s keeps the particle alive until the next Update clears the emitter.
        particle.startLifetime = 1f;
        particle.lifetime = 1f;

        // The emitter index is the numeric value of the bullet type, so _emitters needs one entry
        // per type in that order.
        if (!_emitters[(int)bullet.Type].gameObject.activeSelf) {
			_emitters[(int)bullet.Type].gameObject.SetActive(true);
		}
        _emitters[(int)bullet.Type].Emit(particle);
    }

	public float TextureBulletSize(ParticleBulletType type) {
		// The emitter's start size is the base size; a bullet's Size multiplies it.
		return _emitters[(int)type].startSize;
	}

	public bool TestHit(ParticleBullet bullet, Vector2 position) {
		var matrix = bullet.GetMatrix();
		// Moves the point into the bullet's local frame, then shifts it by 32 so the bullet centre
		// lands in the middle of a 64×64 atlas cell clamped to 0..63.
		var uv = (Vector2)matrix.MultiplyPoint3x4(position) + new Vector2(32,32);
		uv.x = Mathf.Clamp(uv.x, 0, 63);
		uv.y = Mathf.Clamp(uv.y, 0, 63);
		// Cells are 8 per row, with types 0–7 in the upper row (offsetY 1) and 8–15 in the lower
		// row. For example, type 10 gives offsetX 2 and offsetY 0, i.e. pixels x 128..191, y
		// 0..63.
		int offsetCount = (int)bullet.Type;
		int offsetX = offsetCount % 8;
		int offsetY = 1 - offsetCount / 8;
		uv.x += offsetX * 64;
		uv.y += offsetY * 64;
		// If indexing throws, the bullet and query values are logged and the same exception is
		// rethrown.
		try {
			return _bulletPixels[(int)uv.x, (int)uv.y];
		}
		catch (Exception) {
			Debug.Log(bullet.Position);
			Debug.Log(bullet.Angle);
			Debug.Log(position);
			Debug.Log((int)uv.x + "," + (int)uv.y);
			throw;
		}
	}


	/// <summary>
	/// Searches for a free slot circularly, starting at the last slot handed out and wrapping to
	/// the front, and creates slot objects on demand.
	/// </summary>
	public ParticleBullet SpawnUnusedParticle(string name = "")
	{
		for (int i = _lastUsedParticle; i < MaxBullets; ++i) {
			if (_bullets[i] == null) {
			    _bullets[i] = new ParticleBullet();
            }
			if (_bullets[i].IsNull)
			{
				_lastUsedParticle = i;
				return _bullets[i].Spawn(name);
			}
		}
		for (int i = 0; i < _lastUsedParticle; ++i) {
			if (_bullets[i] == null) {
                _bullets[i] = new ParticleBullet();
			}
            if (_bullets[i].IsNull)
			{
				_lastUsedParticle = i;
				return _bullets[i].Spawn(name);
			}
		}
		// When no slot is free, slot 0 is respawned over whatever bullet it holds.
		return _bullets[0].Spawn(name);
	}

	/// <summary>
	/// Returns the pool array itself, so callers see null and freed slots too.
	/// </summary>
	public ParticleBullet[] GetBullets()
	{
		return _bullets;
	}


	
	/// <summary>
	/// On a level load all slots are freed at once without a fade, and the assigned particle system
	/// is cleared.
	/// </summary>
	void OnLevelWasLoaded() {
		DestroyAllBullets(false);
		_particleSystem.Clear();
	}

	/// <summary>
	/// With kill true, live bullets start their death fade; with false, every slot is freed
	/// immediately.
	/// </summary>
	public void DestroyAllBullets(bool kill = true) {
		var bullets = _bullets;
		for (int i=0; i<bullets.Length; ++i) {
			if (bullets[i] != null) {
				if (kill && !bullets[i].IsDead && !bullets[i].IsNull) {
						bullets[i].Kill();
				}
				if (!kill) {
					bullets[i].IsNull = true;
				}
			}
		}
	}
}
