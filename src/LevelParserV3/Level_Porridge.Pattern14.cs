/*
 * Schedules a music-timed bullet pattern: it waits on Game.Music.Time for each offset from
 * launchTime, then starts coroutines on the player object. These spawn four red SmallSharp
 * streams, one from each screen edge, and then fire Pattern_40 seventeen times. A Blackboard
 * created per call is shared by every spawned coroutine. It merges the four streams' outputs into
 * one list named "node_12.output_value", which Pattern_40 reads by name. When a scheduled time has
 * already passed, its wait is skipped, so a late start fires at once.
 */
using LevelParserV3;
using System.Collections;
using UnityEngine;
using System.Linq;
using UnityEngine.UI;

namespace LevelParserV3
{
	public partial class Level_Porridge : LevelScript
	{
		private IEnumerator Pattern_14(float launchTime, Blackboard outboard)
		{
			// A new blackboard per call keeps each run's bullet lists apart from other runs of
			// this pattern.
			Blackboard blackboard = new Blackboard();
			object bullets;
			// Keeps the latest merged list in the local whenever the list variable changes.
			blackboard.SubscribeForChanges("node_12.output_value", (b, o) => { bullets = o; });

			InputFunc none = (c, i, t, l, castc, casti) => null;
			InputFunc nodeValue = (c, i, t, l, castc, casti) => "node_12.output_value";
			InputFunc red = (c, i, t, l, castc, casti) => new Color(1f, 0f, 0f);
			InputFunc origin = (c, i, t, l, castc, casti) => new Vector2(0f, 0f);
			InputFunc sharp = (c, i, t, l, castc, casti) => ParticleBulletType.SmallSharp;

			// Links the four stream outputs into the list variable; the four unused slots get
			// none. It is registered before any stream starts.
			LevelScript.SubscribeListVariable(blackboard,
				(c, i, t, l, castc, casti) => "node_2.output_bullet(s)",
				(c, i, t, l, castc, casti) => "node_3.output_bullet(s)",
				(c, i, t, l, castc, casti) => "node_4.output_bullet(s)",
				(c, i, t, l, castc, casti) => "node_5.output_bullet(s)",
				none, none, none, none,
				"node_12.output_value");

			if (launchTime > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime);
			}
			// The first Pattern_40 fires at launchTime itself, before any stream exists.
			LevelScript.Player.StartCoroutine(Pattern_40(launchTime, blackboard, nodeValue));

			// Stream from the right edge, moving left
			float at = launchTime + 0.02157021f;
			if (at > Game.Music.Time)
			{
				yield return LevelScript.Wait(at);
			}
			// Interval is 0.428 divided by (2 minus toint's result): 0 gives 0.214, 1 gives 0.428.
			// Bullets appear 21 units inside the right edge at a random height within ±239. The
			// start offset plus the final argument comes to about 6.86 for all four streams, e.g.
			// 0.0216 + 6.846.
			LevelScript.Player.StartCoroutine(CreateBulletCartesianInterval.Act(at, blackboard,
				origin,
				(c, i, t, l, castc, casti) => 0.428f / (2f - LevelScript.toint(LevelScript.d, 3f)),
				(c, i, t, l, castc, casti) => 1f,
				(c, i, t, l, castc, casti) => new Vector2(LevelScript.shw - 21f, LevelScript.rndf(-239f, 239f)),
				sharp,
				none, none, none, none,
				(c, i, t, l, castc, casti) => new Vector2(-150f, 0f),
				none, none,
				red,
				none, none, none, none,
				"node_2.output_bullet(s)", 6.846247f));

			// Stream from the left edge, moving right
			at = launchTime + 0.1208858f;
			if (at > Game.Music.Time)
			{
				yield return LevelScript.Wait(at);
			}
			// Mirrors the right-edge stream but spawns 20 units inside the left edge and uses
			// toint of d + 1 for its count argument.
			LevelScript.Player.StartCoroutine(CreateBulletCartesianInterval.Act(at, blackboard,
				origin,
				(c, i, t, l, castc, casti) => 0.428f / (2f - LevelScript.toint(LevelScript.d, 3f)),
				(c, i, t, l, castc, casti) => LevelScript.toint(LevelScript.d + 1f, 3f),
				(c, i, t, l, castc, casti) => new Vector2(-LevelScript.shw + 20f, LevelScript.rndf(-240f, 240f)),
				sharp,
				none, none, none, none,
				(c, i, t, l, castc, casti) => new Vector2(150f, 0f),
				none, none,
				red,
				none, none, none, none,
				"node_3.output_bullet(s)", 6.740089f));

			// Stream from the top edge, moving down
			at = launchTime + 0.2293205f;
			if (at > Game.Music.Time)
			{
				yield return LevelScript.Wait(at);
			}
			// Uses a fixed 0.428 interval and a random x within 20 units of either side edge.
			LevelScript.Player.StartCoroutine(CreateBulletCartesianInterval.Act(at, blackboard,
				origin,
				(c, i, t, l, castc, casti) => 0.428f,
				(c, i, t, l, castc, casti) => LevelScript.toint(LevelScript.d, 3f),
				(c, i, t, l, castc, casti) => new Vector2(LevelScript.rndf(-LevelScript.shw + 20f, LevelScript.shw - 20f), 240f),
				sharp,
				none, none, none, none,
				(c, i, t, l, castc, casti) => new Vector2(0f, -150f),
				none, none,
				red,
				none, none, none, none,
				"node_4.output_bullet(s)", 6.635151f));

			// Stream from the bottom edge, moving up
			at = launchTime + 0.3290882f;
			if (at > Game.Music.Time)
			{
				yield return LevelScript.Wait(at);
			}
			LevelScript.Player.StartCoroutine(CreateBulletCartesianInterval.Act(at, blackboard,
				origin,
				(c, i, t, l, castc, casti) => 0.428f,
				(c, i, t, l, castc, casti) => LevelScript.toint(LevelScript.d, 3f),
				(c, i, t, l, castc, casti) => new Vector2(LevelScript.rndf(-LevelScript.shw + 20f, LevelScript.shw - 20f), -240f),
				sharp,
				none, none, none, none,
				(c, i, t, l, castc, casti) => new Vector2(0f, 150f),
				none, none,
				red,
				none, none, none, none,
				"node_5.output_bullet(s)", 6.533382f));

			// Repeated pulses on the beat
			float[] pulseOffsets =
			{
				0.4241124f, 0.846819f, 1.28142f, 1.716498f, 2.134279f, 2.465916f,
				2.884188f, 3.318897f, 3.738665f, 4.173375f, 4.603598f, 5.024858f,
				5.453593f, 5.885314f, 6.314045f, 6.754731f
			};
			// Each of the 16 offsets waits, then launches Pattern_40 on the same blackboard, so
			// every pulse acts on the streams' current bullets.
			foreach (float offset in pulseOffsets)
			{
				at = launchTime + offset;
				if (at > Game.Music.Time)
				{
					yield return LevelScript.Wait(at);
				}
				LevelScript.Player.StartCoroutine(Pattern_40(at, blackboard, nodeValue));
			}
		}
	}
}
