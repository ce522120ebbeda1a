using System;
using System.Collections;
using System.Collections.Generic;
using LevelParserV3;
using UnityEngine;

/// <summary>
/// Level action: changes the bullets under a key while they fly; each input that is not null
/// replaces that property. heading is measured in its BulletSpace from reference (a position or a
/// caster key; the bullet itself when none). A bullet given a heading or a speed moves polar from
/// then on. input3, input4, input6, input9 and input15 to input17 are not read: no level sets them.
/// </summary>
public static class SetBulletPolar
{
	public static IEnumerator Act(float launchTime, Blackboard blackboard, InputFunc bullets, InputFunc reference, InputFunc input3, InputFunc input4, InputFunc type, InputFunc input6, InputFunc space, InputFunc heading, InputFunc input9, InputFunc speed, InputFunc acceleration, InputFunc targetSpeed, InputFunc color, InputFunc size, InputFunc input15, InputFunc input16, InputFunc input17) {
		List<object> targets = Blackboard.Elements(blackboard.GetValue(bullets));
		for (int i = 0; i < targets.Count; ++i) {
			var bullet = targets[i] as ParticleBullet;
			if (bullet == null) {
				continue;
			}
			float c = targets.Count;
			float index = i;
			Func<InputFunc, object> value = input => blackboard.GetValue(input, c, index, 0f, 0f, 0f, 0f);
			List<object> references = Blackboard.Elements(value(reference));
			object caster = references.Count > 0 ? references[0] : bullet;
			object newHeading = value(heading);
			object newSpeed = value(speed);
			if ((newHeading != null || newSpeed != null) && (bullet.Velocity.sqrMagnitude > 0f || bullet.VelocityAcceleration.sqrMagnitude > 0f)) {
				// A cartesian bullet turns polar, going on as it moved.
				bullet.Angle = bullet.Velocity.VectorAngle();
				bullet.Speed = bullet.Velocity.magnitude;
				bullet.Velocity = Vector2.zero;
				bullet.VelocityAcceleration = Vector2.zero;
			}
			object newType = value(type);
			if (newType is ParticleBulletType) {
				bullet.Type = (ParticleBulletType)newType;
			}
			if (newHeading != null) {
				bullet.Angle = LevelScript.Number(newHeading, 0f) + LevelScript.SpaceAngle(value(space), caster, bullet.TRSPosition);
			}
			bullet.Speed = LevelScript.Number(newSpeed, bullet.Speed);
			bullet.Acceleration = LevelScript.Number(value(acceleration), bullet.Acceleration);
			object target = value(targetSpeed);
			if (target != null) {
				bullet.TargetSpeed = LevelScript.Number(target, 0f);
			}
			object newColor = value(color);
			if (newColor is Color) {
				bullet.Color = (Color)newColor;
			}
			bullet.Size = LevelScript.Number(value(size), bullet.Size);
		}
		yield break;
	}
}
