// Stand-in for Unity: Random (deterministic: seeded with 0 until InitState is called)
namespace UnityEngine
{
	public static class Random
	{
		static System.Random _rng = new System.Random(0);

		public static void InitState(int seed) => _rng = new System.Random(seed);

		/// <summary>A float in [0, 1], both ends included.</summary>
		static float value => _rng.Next(0, (1 << 24) + 1) / (float)(1 << 24);

		/// <summary>A float in [min, max], both ends included.</summary>
		public static float Range(float min, float max) => min + (max - min) * value;

		/// <summary>An int in [min, max): max is excluded (when max &lt; min, in (max, min]).</summary>
		public static int Range(int min, int max) =>
			min == max ? min : min < max ? _rng.Next(min, max) : _rng.Next(max + 1, min + 1);
	}
}
