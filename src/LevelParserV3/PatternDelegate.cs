using System.Collections;

namespace LevelParserV3
{
	/// <summary>
	/// A pattern that takes one input from its caller.
	/// </summary>
	public delegate IEnumerator PatternDelegate(float launchTime, Blackboard outboard, InputFunc input);
}
