using System.Collections;
using System.Collections.Generic;
using LevelParserV3;
using UnityEngine;

/// <summary>
/// Level action: creates count enemies and sets them under outboard. Enemy i gets its image, health,
/// health type, position, rotation (degrees) and velocity from the inputs, which get (count, index).
/// The art is missing, so each enemy is a blank sprite named after its image. input8, input9 and
/// input10 are not read: no level shows what they do.
/// </summary>
public static class CreateEnemy
{
	public static IEnumerator Act(float launchTime, Blackboard blackboard, InputFunc count, InputFunc image, InputFunc health, InputFunc healthType, InputFunc position, InputFunc rotation, InputFunc velocity, InputFunc input8, InputFunc input9, InputFunc input10, string outboard) {
		int c = LevelScript.Count(blackboard.GetValue(count));
		var enemies = new List<object>();
		for (int i = 0; i < c; ++i) {
			object enemyImage = blackboard.GetValue(image, c, i, 0f, 0f, 0f, 0f);
			object type = blackboard.GetValue(healthType, c, i, 0f, 0f, 0f, 0f);
			object speed = blackboard.GetValue(velocity, c, i, 0f, 0f, 0f, 0f);
			Enemy enemy = new GameObject(enemyImage != null ? enemyImage.ToString() : "Enemy").AddComponent<Enemy>();
			enemy.Image = enemyImage is EnemyImage ? (EnemyImage)enemyImage : default(EnemyImage);
			enemy.Health = LevelScript.Number(blackboard.GetValue(health, c, i, 0f, 0f, 0f, 0f), 1f);
			enemy.HealthType = type is HealthType ? (HealthType)type : HealthType.Normal;
			enemy.Velocity = speed is Vector2 ? (Vector2)speed : Vector2.zero;
			enemy.transform.position = LevelScript.CasterPosition(blackboard.GetValue(position, c, i, 0f, 0f, 0f, 0f));
			enemy.transform.rotation = Quaternion.Euler(0f, 0f, LevelScript.Number(blackboard.GetValue(rotation, c, i, 0f, 0f, 0f, 0f), 0f));
			enemies.Add(enemy);
		}
		LevelScript.Publish(blackboard, outboard, enemies);
		yield break;
	}
}
