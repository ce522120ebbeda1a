using UnityEngine;

/// <summary>
/// One slot of ParticleBulletManager's pool: a bullet that moves itself each frame by the motion the
/// level actions gave it, either polar (a speed along Angle, changed by Acceleration until it reaches
/// TargetSpeed) or cartesian (a Velocity changed by VelocityAcceleration). A bullet with a Parent
/// keeps its Position relative to that object and moves along with it.
/// </summary>
public class ParticleBullet
{
	public string Name { get; private set; }
	/// <summary>
	/// True while the slot is free.
	/// </summary>
	public bool IsNull { get; set; }
	public bool IsDead { get; private set; }
	public float LifeTime { get; private set; }
	/// <summary>
	/// LifeTime at the moment of death; the manager lets the bullet fade for a while after it.
	/// </summary>
	public float DeadTime { get; private set; }

	public ParticleBulletType Type;
	public Color Color;
	public float Size;
	/// <summary>
	/// Seconds over which a new bullet settles from AppearSize and white to its own size and colour.
	/// </summary>
	public float AppearTime;
	public float AppearSize;
	/// <summary>
	/// Distance from the centre past which the bullet dies; 0 uses the screen.
	/// </summary>
	public float DestroyRadius;

	public Transform Parent;
	public Vector2 Position;
	/// <summary>
	/// Heading in degrees (0 is right, 90 is up).
	/// </summary>
	public float Angle;
	public float Speed;
	public float Acceleration;
	public float? TargetSpeed;
	public Vector2 Velocity;
	public Vector2 VelocityAcceleration;

	private Vector2 _world;

	public ParticleBullet() {
		IsNull = true;
	}

	/// <summary>
	/// World position: Position, offset by the parent's position while there is one.
	/// </summary>
	public Vector2 TRSPosition {
		get { return Parent != null ? (Vector2)Parent.position + Position : Position; }
	}

	/// <summary>
	/// Takes the slot for a new bullet, standing still at the origin with the default look.
	/// </summary>
	public ParticleBullet Spawn(string name) {
		Name = name;
		IsNull = false;
		IsDead = false;
		LifeTime = 0f;
		DeadTime = 0f;
		Type = ParticleBulletType.Smallest;
		Color = Color.white;
		Size = 1f;
		AppearTime = 0.1f;
		AppearSize = 1.5f;
		DestroyRadius = 0f;
		Parent = null;
		Position = Vector2.zero;
		Angle = 0f;
		Speed = 0f;
		Acceleration = 0f;
		TargetSpeed = null;
		Velocity = Vector2.zero;
		VelocityAcceleration = Vector2.zero;
		_world = Vector2.zero;
		return this;
	}

	public void Kill() {
		if (!IsDead) {
			IsDead = true;
			DeadTime = LifeTime;
		}
	}

	/// <summary>
	/// Advances the bullet by one frame; dead bullets go on moving while they fade.
	/// </summary>
	public void UpdatePosition() {
		float dt = Time.deltaTime;
		LifeTime += dt;
		if (!ReferenceEquals(Parent, null) && Parent == null) {
			// The parent is gone: the bullet stays where it was and goes on alone.
			Parent = null;
			Position = _world;
		}
		float speed = Speed + Acceleration * dt;
		if (TargetSpeed.HasValue) {
			float target = TargetSpeed.Value;
			if ((Acceleration > 0f && Speed <= target && speed > target) || (Acceleration < 0f && Speed >= target && speed < target)) {
				speed = target;
			}
		}
		Speed = speed;
		Velocity += VelocityAcceleration * dt;
		Position += LevelScript.Direction(Angle) * (Speed * dt) + Velocity * dt;
		if (Speed == 0f && Velocity.sqrMagnitude > 0f) {
			// A cartesian bullet faces the way it moves.
			Angle = Velocity.VectorAngle();
		}
		_world = TRSPosition;
	}

	/// <summary>
	/// World space to the bullet's 64-pixel atlas cell, centred on 0 and turned with the bullet.
	/// </summary>
	public Matrix4x4 GetMatrix() {
		float size = Size * Game.ParticleBullets.TextureBulletSize(Type);
		return Matrix4x4.TRS(TRSPosition, Quaternion.Euler(0f, 0f, Angle), Vector3.one * (size / 64f)).inverse;
	}
}
