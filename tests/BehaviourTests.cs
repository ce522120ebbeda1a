/*
 * Checks that Move, with its Direction set by reflection, shifts its object by that direction per
 * simulated second.
 */
using System.Reflection;
using UnityEngine;
using Xunit;

public class BehaviourTests : EngineTest
{
	static void Set(object target, string field, object value)
	{
		target.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).SetValue(target, value);
	}

	[Fact]
	public void MoveTranslatesOverSimulatedSeconds()
	{
		Engine.Start("Empty");
		Move move = new GameObject("Mover").AddComponent<Move>();
		Set(move, "Direction", new Vector3(10, -5, 0));
		Engine.RunSeconds(2);
		// Direction (10, -5) for 2 s ends at (20, -10); both ranges allow 0.05 s of travel either
		// way.
		Assert.InRange(move.transform.position.x, 19.5f, 20.5f);
		Assert.InRange(move.transform.position.y, -10.25f, -9.75f);
	}
}
