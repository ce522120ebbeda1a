using System.Collections;
using LevelParserV3;

/// <summary>
/// Level action: CreateBulletPolar fired again every interval seconds for time seconds. The inputs
/// get t, the share of the time gone (0 to 1), so volleys can turn or speed up as the emitter runs.
/// input10, input17 and input18 are not read: no level shows what they do.
/// </summary>
public static class CreateBulletPolarInterval
{
	public static IEnumerator Act(float launchTime, Blackboard blackboard, InputFunc source, InputFunc interval, InputFunc count, InputFunc angle, InputFunc distance, InputFunc type, InputFunc positionSpace, InputFunc headingSpace, InputFunc heading, InputFunc input10, InputFunc speed, InputFunc acceleration, InputFunc targetSpeed, InputFunc color, InputFunc size, InputFunc follow, InputFunc input17, InputFunc input18, string outboard, float time) {
		return LevelScript.Emit(launchTime, blackboard, interval, outboard, time,
			t => CreateBulletPolar.Spawn(blackboard, source, count, angle, distance, type, positionSpace, headingSpace, heading, speed, acceleration, targetSpeed, color, size, follow, t, time, outboard));
	}
}
