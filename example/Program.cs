/*
 * Sets up the engine before any game code runs, then drives it from a script on standard input.
 * Each command is echoed with a "> " prefix and acted on. Most commands then run the engine for a
 * frame or more, so their effect shows before the next command is read.
 */
using System;
using System.Globalization;
using System.IO;
using System.Text.Json;
using UnityEngine;

// Does the engine's part and no more: registers which prefabs each scene holds, starts the game on
// "ObbLoader", then reads the user's actions from standard input, one a line.
public static class Program
{
	public static void Main()
	{
		// Every scene is registered before SetPlatform and Start, and Start names one of these
		// scenes.
		Engine.RegisterScene("ObbLoader", "MainCamera:Camera", "ObbLoader");
		Engine.RegisterScene("Preloader", "MainCamera:Camera", "Preloader", "SocialManager");
		Engine.RegisterScene("Headphones", "MainCamera:Camera", "HeadphonesIcon:LockPosition", "Headphones");
		Engine.RegisterScene("MainMenu", "MainCamera:Camera", "OfferPanel", "ChipsLabel:CurrencyLabel", "StarterPackPrice:PriceBoard", "HealthInfoPanel", "Cursor:MyCursor", "MenuParticles:ParticleIgnoreTimeScale");
		Engine.RegisterScene("Game", "MainCamera:Camera", "LevelPlayer", "Stars:ParticleSystem", "Boss:LevelParserV3.Enemy", "GameHUD:GameMenu", "BossHealthBar", "ThumbnailPool", "Cursor:MyCursor", "Background:ParalaxBackground", "ShipBackground:ParalaxShipBackground", "Comet:Move", "Dust:ParticlesIgnoreTimeScale", "DanceMan:tk2dSpriteAnimator", "Equalizer", "BlackBorders");
		Engine.RegisterScene("TheEnd", "MainCamera:Camera", "TheEnd:TheEndMenu", "Fireworks:ParticlesAfterTime");
		Engine.RegisterScene("UnlockShip", "MainCamera:Camera", "UnlockAnimation");
		Engine.RegisterScene("AdsDemo", "MainCamera:Camera", "DemoToggle", "AdsDemo/MainMenuOfferWall:DemoPlacement", "AdsDemo/MainMenuRewardedVideo:DemoPlacement", "AdsDemo/InAppOfferWall:DemoPlacement", "AdsDemo/InAppRewardedVideo:DemoPlacement", "AdsDemo/ResurrectionVideo:DemoPlacement", "AdsDemo/GameOverContextual:DemoPlacement", "AdsDemo/ActivateBonusVideo:DemoPlacement");
		// The player runs on the platform its edition (Game.json) ships on: a phone for Free and Paid, a desktop for Steam.
		string edition = JsonDocument.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Resources", "Game.json"))).RootElement.GetProperty("_platform").GetString();
		// Any edition value other than "Steam", null included, runs as Android.
		Engine.SetPlatform(edition == "Steam" ? RuntimePlatform.WindowsPlayer : RuntimePlatform.Android);
		Engine.Start("ObbLoader");

		string line;
		// ReadLine returns null at end of input, which ends the loop.
		while ((line = Console.ReadLine()) != null) {
			// Trimming and dropping empty entries makes runs of spaces act as one, so "  wait   2
			// " gives ["wait", "2"].
			string[] words = line.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
			// Blank lines and lines whose first word starts with "#" are skipped without being
			// echoed.
			if (words.Length == 0 || words[0].StartsWith("#")) {
				continue;
			}
			Console.WriteLine("> " + line.Trim());
			switch (words[0]) {
				case "wait":
					Engine.RunSeconds(Number(words[1]));
					break;
				case "load":
					Application.LoadLevel(words[1]);
					Engine.RunFrames(1);
					break;
				case "level":
					// The prefix is added only when missing, so "level 3" and "level Level_3" both
					// play "Level_3".
					Game.Level.Play(words[1].StartsWith("Level_") ? words[1] : "Level_" + words[1]);
					Engine.RunFrames(1);
					break;
				case "send":
					GameObject target = GameObject.Find(words[1]);
					// An unknown object only prints a message, but the frame below still runs.
					if (target == null) {
						Console.WriteLine("no object " + words[1]);
					} else if (words.Length > 3) {
						// Words after the fourth are ignored.
						target.SendMessage(words[2], Argument(words[3]));
					} else {
						target.SendMessage(words[2]);
					}
					Engine.RunFrames(1);
					break;
				case "key":
					KeyCode key;
					// A name that isn't a KeyCode member runs no frame.
					if (Enum.TryParse(words[1], out key)) {
						Engine.PressKey(key);
						Engine.RunFrames(2);
					} else {
						Console.WriteLine("unknown key " + words[1]);
					}
					break;
				case "mouse":
					Engine.SetMouse(Number(words[1]), Number(words[2]));
					if (words.Length > 3) {
						// The fourth word "down" holds button 0, and any other word releases it;
						// with no fourth word the button is left as it was.
						Engine.SetMouseButton(0, words[3] == "down");
					}
					Engine.RunFrames(1);
					break;
				case "show":
					// Runs no frames, so the state is shown exactly as the last command left it.
					Console.Write(Engine.Describe());
					break;
				default:
					Console.WriteLine("unknown action " + words[0]);
					break;
			}
		}
		Engine.Quit();
	}

	/// <summary>
	/// Uses the invariant culture, so "0.5" is read with a point in any locale.
	/// </summary>
	static float Number(string word)
	{
		return float.Parse(word, CultureInfo.InvariantCulture);
	}

	/// <summary>
	/// Tries bool first and then float, falling back to the word itself. For example, "True" gives
	/// true, "1e3" gives 1000f, "3" gives 3f rather than an int, and "Menu" stays a string.
	/// </summary>
	static object Argument(string word)
	{
		bool flag;
		float number;
		if (bool.TryParse(word, out flag)) {
			return flag;
		}
		if (float.TryParse(word, NumberStyles.Float, CultureInfo.InvariantCulture, out number)) {
			return number;
		}
		return word;
	}
}
