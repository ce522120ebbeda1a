// Stand-in for Unity: Time (a simulated clock that only the host loop advances)
namespace UnityEngine
{
	/// <summary>
	/// Unlike Unity, which caps deltaTime at maximumDeltaTime, any step passed to Advance goes
	/// through here uncapped.
	/// </summary>
	public static class Time
	{
		internal static double now, unscaled, fixedNow;
		static float _timeScale = 1f;

		public static float deltaTime { get; private set; }
		public static float unscaledTime => (float)unscaled;
		public static float unscaledDeltaTime { get; private set; }
		public static float realtimeSinceStartup => (float)unscaled;
		internal static int frameCount { get; private set; }
		public static float timeScale { get => _timeScale; set => _timeScale = value < 0 ? 0 : value; }

		internal static void Advance(float step)
		{
			frameCount++;
			unscaledDeltaTime = step;
			unscaled += step;
			deltaTime = step * _timeScale;
			now += deltaTime;
		}

		internal static void Reset()
		{
			now = unscaled = fixedNow = 0;
			deltaTime = unscaledDeltaTime = 0;
			frameCount = 0;
			_timeScale = 1f;
		}
	}
}
