using System.Collections;
using System.Collections.Generic;
using LevelParserV3;
using UnityEngine;

/// <summary>
/// Level action: fires count bullets from each caster (a position, or the enemies or bullets under
/// a key). Bullet i starts distance away from its caster at angle, and heads at heading with speed,
/// which acceleration changes until it reaches targetSpeed; each angle is measured in its
/// BulletSpace. The bullets are set under outboard. The inputs get (count, index, t, length, caster
/// count, caster index). input9, input16 and input17 are not read: no level shows what they do.
/// </summary>
public static class CreateBulletPolar
{
	public static IEnumerator Act(float launchTime, Blackboard blackboard, InputFunc source, InputFunc count, InputFunc angle, InputFunc distance, InputFunc type, InputFunc positionSpace, InputFunc headingSpace, InputFunc heading, InputFunc input9, InputFunc speed, InputFunc acceleration, InputFunc targetSpeed, InputFunc color, InputFunc size, InputFunc follow, InputFunc input16, InputFunc input17, string outboard) {
		LevelScript.Publish(blackboard, outboard, Spawn(blackboard, source, count, angle, distance, type, positionSpace, headingSpace, heading, speed, acceleration, targetSpeed, color, size, follow, 0f, 0f, outboard));
		yield break;
	}

	/// <summary>
	/// One volley at time t (0 to 1) of an emitter of the given length.
	/// </summary>
	internal static List<object> Spawn(Blackboard blackboard, InputFunc source, InputFunc count, InputFunc angle, InputFunc distance, InputFunc type, InputFunc positionSpace, InputFunc headingSpace, InputFunc heading, InputFunc speed, InputFunc acceleration, InputFunc targetSpeed, InputFunc color, InputFunc size, InputFunc follow, float t, float l, string name) {
		return LevelScript.Volley(blackboard, source, count, t, l, (caster, origin, value) => {
			float direction = LevelScript.Number(value(angle), 0f) + LevelScript.SpaceAngle(value(positionSpace), caster, origin);
			Vector2 position = origin + LevelScript.Direction(direction) * LevelScript.Number(value(distance), 0f);
			ParticleBullet bullet = LevelScript.SpawnBullet(name, value(type), value(color), value(size), position, caster, value(follow));
			bullet.Angle = LevelScript.Number(value(heading), 0f) + LevelScript.SpaceAngle(value(headingSpace), caster, position);
			bullet.Speed = LevelScript.Number(value(speed), 0f);
			bullet.Acceleration = LevelScript.Number(value(acceleration), 0f);
			object target = value(targetSpeed);
			bullet.TargetSpeed = target != null ? LevelScript.Number(target, 0f) : (float?)null;
			return bullet;
		});
	}
}
