using System;

/// <summary>
/// A range for a random value.
/// </summary>
[Serializable]
public class MinMaxFloat
{
	public float Min;
	public float Max;

	/// <summary>
	/// A random value from Min to Max, both included.
	/// </summary>
	public float Random() {
		return UnityEngine.Random.Range(Min, Max);
	}
}
