using System.Collections;
using LevelParserV3;

/// <summary>
/// Level action: CreateBulletCartesian fired again every interval seconds for time seconds. The
/// inputs get t, the share of the time gone (0 to 1). input9, input12, input16 and input17 are not
/// read: no level shows what they do.
/// </summary>
public static class CreateBulletCartesianInterval
{
	public static IEnumerator Act(float launchTime, Blackboard blackboard, InputFunc source, InputFunc interval, InputFunc count, InputFunc position, InputFunc type, InputFunc positionSpace, InputFunc velocitySpace, InputFunc accelerationSpace, InputFunc input9, InputFunc velocity, InputFunc acceleration, InputFunc input12, InputFunc color, InputFunc size, InputFunc follow, InputFunc input16, InputFunc input17, string outboard, float time) {
		return LevelScript.Emit(launchTime, blackboard, interval, outboard, time,
			t => CreateBulletCartesian.Spawn(blackboard, source, count, position, type, positionSpace, velocitySpace, accelerationSpace, velocity, acceleration, color, size, follow, t, time, outboard));
	}
}
