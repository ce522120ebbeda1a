using System;
using System.IO;
using System.Reflection;
using Xunit;

// The stand-in engine is one global world: tests that use it run one at a time.
[CollectionDefinition("Engine", DisableParallelization = true)]
public class EngineCollection
{
}

/// <summary>A test with PlayerPrefs of its own, in a temporary file it deletes when it ends, so the health, money and
/// ships it sets reach no other test and nothing is left behind.</summary>
[Collection("Engine")]
public abstract class EngineTest : IDisposable
{
	private readonly string _oldPrefsPath = Environment.GetEnvironmentVariable("UNITY_PREFS_PATH");
	protected readonly string _prefsPath = Path.Combine(Path.GetTempPath(), "game-test-" + Guid.NewGuid() + ".prefs");

	protected EngineTest()
	{
		Environment.SetEnvironmentVariable("UNITY_PREFS_PATH", _prefsPath);
	}

	public virtual void Dispose()
	{
		Environment.SetEnvironmentVariable("UNITY_PREFS_PATH", _oldPrefsPath);
		File.Delete(_prefsPath);
	}

	/// <summary>The edition and demo flag that Game.json would give.</summary>
	protected static void SetEdition(GamePlatform platform, bool demo = false)
	{
		typeof(Game).GetField("_platform", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(Game.Instance, platform);
		typeof(Game).GetField("_isDemo", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(Game.Instance, demo);
	}
}
