using System.Collections;
using System.Collections.Generic;
using LevelParserV3;
using UnityEngine;

/// <summary>
/// Level action: fires count bullets from each caster (a position, or the enemies or bullets under
/// a key). Bullet i starts at position from its caster and moves by velocity, which acceleration
/// changes; each vector is taken in its BulletSpace. The bullets are set under outboard. The inputs
/// get (count, index, t, length, caster count, caster index). input8, input11, input15 and input16
/// are not read: no level shows what they do.
/// </summary>
public static class CreateBulletCartesian
{
	public static IEnumerator Act(float launchTime, Blackboard blackboard, InputFunc source, InputFunc count, InputFunc position, InputFunc type, InputFunc positionSpace, InputFunc velocitySpace, InputFunc accelerationSpace, InputFunc input8, InputFunc velocity, InputFunc acceleration, InputFunc input11, InputFunc color, InputFunc size, InputFunc follow, InputFunc input15, InputFunc input16, string outboard) {
		LevelScript.Publish(blackboard, outboard, Spawn(blackboard, source, count, position, type, positionSpace, velocitySpace, accelerationSpace, velocity, acceleration, color, size, follow, 0f, 0f, outboard));
		yield break;
	}

	/// <summary>
	/// One volley at time t (0 to 1) of an emitter of the given length.
	/// </summary>
	internal static List<object> Spawn(Blackboard blackboard, InputFunc source, InputFunc count, InputFunc position, InputFunc type, InputFunc positionSpace, InputFunc velocitySpace, InputFunc accelerationSpace, InputFunc velocity, InputFunc acceleration, InputFunc color, InputFunc size, InputFunc follow, float t, float l, string name) {
		return LevelScript.Volley(blackboard, source, count, t, l, (caster, origin, value) => {
			Vector2 start = origin + LevelScript.Rotate(Vector(value(position)), LevelScript.SpaceAngle(value(positionSpace), caster, origin));
			ParticleBullet bullet = LevelScript.SpawnBullet(name, value(type), value(color), value(size), start, caster, value(follow));
			bullet.Velocity = LevelScript.Rotate(Vector(value(velocity)), LevelScript.SpaceAngle(value(velocitySpace), caster, start));
			bullet.VelocityAcceleration = LevelScript.Rotate(Vector(value(acceleration)), LevelScript.SpaceAngle(value(accelerationSpace), caster, start));
			if (bullet.Velocity.sqrMagnitude > 0f) {
				bullet.Angle = bullet.Velocity.VectorAngle();
			}
			return bullet;
		});
	}

	static Vector2 Vector(object value) {
		return value is Vector2 ? (Vector2)value : Vector2.zero;
	}
}
