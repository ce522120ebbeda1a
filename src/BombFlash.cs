using UnityEngine;

/// <summary>
/// The bomb's shock wave: a circle growing from where the bomb went off that kills every bullet it
/// reaches until the flash ends, then removes the bomb.
/// </summary>
public class BombFlash : MonoBehaviour
{
	[SerializeField]
	private float _speed = 800f;
	[SerializeField]
	private float _duration = 0.75f;

	private static BombFlash _main;
	private float _timeLeft;
	private float _radius;

	/// <summary>
	/// The flash that went off last. With no bomb alive an idle flash stands in, so the bullet
	/// manager can call it every frame.
	/// </summary>
	public static BombFlash Main {
		get {
			if (_main == null) {
				_main = new GameObject("BombFlash").AddComponent<BombFlash>();
				_main._duration = 0f;
			}
			return _main;
		}
	}

	void Start()
	{
		// The idle flash has no duration, so it never starts and never takes Main from a bomb.
		_timeLeft = _duration;
		_radius = 0f;
		if (_timeLeft > 0f) {
			_main = this;
		}
	}

	void Update()
	{
		if (_timeLeft <= 0f) {
			return;
		}
		_radius += _speed * Time.deltaTime;
		_timeLeft -= Time.deltaTime;
		if (_timeLeft <= 0f) {
			Destroy(gameObject);
		}
	}

	public void OnBulletUpdate(ParticleBullet bullet)
	{
		if (_timeLeft <= 0f) {
			return;
		}
		if (((Vector2)bullet.TRSPosition - (Vector2)transform.position).sqrMagnitude <= _radius * _radius) {
			bullet.Kill();
		}
	}
}
