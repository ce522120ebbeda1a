using System.Collections;
using System.Collections.Generic;
using LevelParserV3;
using UnityEngine;

/// <summary>
/// Level action: picks count different elements at random from a collection and sets them under
/// outboard.
/// </summary>
public static class RandomElement
{
	public static IEnumerator Act(float launchTime, Blackboard blackboard, InputFunc collection, InputFunc count, string outboard) {
		List<object> pool = Blackboard.Elements(blackboard.GetValue(collection));
		int n = Mathf.Min(LevelScript.Count(blackboard.GetValue(count)), pool.Count);
		var picked = new List<object>();
		for (int k = 0; k < n; ++k) {
			int index = Random.Range(0, pool.Count);
			picked.Add(pool[index]);
			pool.RemoveAt(index);
		}
		LevelScript.Publish(blackboard, outboard, picked);
		yield break;
	}
}
