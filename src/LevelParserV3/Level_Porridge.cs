/*
 * Drives one music-synced boss level as a tree of coroutines that start each attack at fixed times
 * measured against the music clock. StartLevel plays the track and starts the root timeline,
 * Pattern_0, which in turn starts sub-patterns and built-in actions at absolute song times. Each
 * pattern creates its own Blackboard, passes it to everything it starts, and uses it to name
 * values that those children exchange. A pattern can link its own keys to its parent's Blackboard
 * through the SubscribeInput and SubscribeOutput helpers, so spawned enemies and bullets can be
 * referred to by name further up. Every child gets the absolute launch time rather than the
 * current time, so timing stays tied to the song even when a frame arrives late.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace LevelParserV3
{
    public partial class Level_Porridge : LevelScript
    {
        /// <summary>
        /// The same name is passed to Game.Music.Play in StartLevel, so it identifies the track
        /// whose playback time paces every pattern.
        /// </summary>
        protected override string ClipName { get { return "Porridge.lvl"; } }

/// <summary>
/// The music has to start before Pattern_0, because every wait in the patterns compares against
/// Game.Music.Time. Pattern_0 never reads its outboard, so passing null here is harmless.
/// </summary>
protected override void StartLevel()
{
Game.Music.Play(ClipName);
LevelScript.Player.StartCoroutine(Pattern_0(0f, null));

}
        /// <summary>
        /// Root timeline for the whole fight. Each step waits until the song reaches launchTime
        /// plus an offset, then starts a child with that exact absolute time. All children share
        /// this one Blackboard, so keys such as "node_9.output_bullets" written by one child can be
        /// read by a later one.
        /// </summary>
        IEnumerator Pattern_0(float launchTime, Blackboard outboard)
        {
Blackboard blackboard = new Blackboard();
// The wait is skipped if the song is already past the target, for example when a frame lands late,
// so the child starts at once but still receives the intended time.
if (launchTime + 0.02544777 > Game.Music.Time)
{
	yield return LevelScript.Wait(launchTime + 0.02544777f);
}
LevelScript.Player.StartCoroutine(Pattern_1(launchTime + 0.02544777f, blackboard));
if (launchTime + 0.03371882 > Game.Music.Time)
{
	yield return LevelScript.Wait(launchTime + 0.03371882f);
}
// Sets up the boss bar with a name, a health amount of 200000 and a flag returning true. Every
// argument is a lambda with the common six-parameter input signature, even when it returns a
// constant.
LevelScript.Player.StartCoroutine(global::BossHealth.Act(launchTime + 0.03371882f, blackboard, (c, i, t, l, castc, casti) => {
		return "Praying Mantis";
	}, (c, i, t, l, castc, casti) => {
		return 200000f;
	}, (c, i, t, l, castc, casti) => {
		return true;
	}));
if (launchTime + 0.03377743 > Game.Music.Time)
{
	yield return LevelScript.Wait(launchTime + 0.03377743f);
}
LevelScript.Player.StartCoroutine(Pattern_38(launchTime + 0.03377743f, blackboard));
if (launchTime + 0.05138224 > Game.Music.Time)
{
	yield return LevelScript.Wait(launchTime + 0.05138224f);
}
// Starts at about 0.05 s and overlaps with Pattern_1, which is still running its roughly 7 s
// burst.
LevelScript.Player.StartCoroutine(Pattern_24(launchTime + 0.05138224f, blackboard));
if (launchTime + 6.455097 > Game.Music.Time)
{
	yield return LevelScript.Wait(launchTime + 6.455097f);
}
LevelScript.Player.StartCoroutine(Pattern_4(launchTime + 6.455097f, blackboard));
if (launchTime + 13.72847 > Game.Music.Time)
{
	yield return LevelScript.Wait(launchTime + 13.72847f);
}
LevelScript.Player.StartCoroutine(Pattern_11(launchTime + 13.72847f, blackboard));
if (launchTime + 20.57457 > Game.Music.Time)
{
	yield return LevelScript.Wait(launchTime + 20.57457f);
}
LevelScript.Player.StartCoroutine(Pattern_14(launchTime + 20.57457f, blackboard));
if (launchTime + 25.72558 > Game.Music.Time)
{
	yield return LevelScript.Wait(launchTime + 25.72558f);
}
LevelScript.Player.StartCoroutine(Pattern_15(launchTime + 25.72558f, blackboard));
if (launchTime + 27.86423 > Game.Music.Time)
{
	yield return LevelScript.Wait(launchTime + 27.86423f);
}
// Pattern_16 is given the key as a plain string, and Pattern_19, started about 6.8 s later, is
// given the same key through a lambda. Because both use this shared Blackboard, the bullets that
// Pattern_16 reports under that name can be picked up by Pattern_19.
LevelScript.Player.StartCoroutine(Pattern_16(launchTime + 27.86423f, blackboard, "node_9.output_bullets"));
if (launchTime + 34.66409 > Game.Music.Time)
{
	yield return LevelScript.Wait(launchTime + 34.66409f);
}
LevelScript.Player.StartCoroutine(Pattern_19(launchTime + 34.66409f, blackboard, (c, i, t, l, castc, casti) => {
		return "node_9.output_bullets";
	}));
if (launchTime + 37.92871 > Game.Music.Time)
{
	yield return LevelScript.Wait(launchTime + 37.92871f);
}
// Fades the background to a dark teal (0, 0.2, 0.208) over about 3.2 s. The first input returns
// null, as it does in every BackgroundColor and StarSpeed call in this file.
LevelScript.Player.StartCoroutine(global::BackgroundColor.Act(launchTime + 37.92871f, blackboard, (c, i, t, l, castc, casti) => {
		return null;
	}, (c, i, t, l, castc, casti) => {
		return new Color(0f, 0.2f, 0.20784314f);
	}, 3.208931f));
if (launchTime + 41.14252 > Game.Music.Time)
{
	yield return LevelScript.Wait(launchTime + 41.14252f);
}
// About 3.2 s later, at 37.93 + 3.21 ≈ 41.14, a second call with both colour inputs null and a
// 0.055 s duration follows straight on from the teal fade.
LevelScript.Player.StartCoroutine(global::BackgroundColor.Act(launchTime + 41.14252f, blackboard, (c, i, t, l, castc, casti) => {
		return null;
	}, (c, i, t, l, castc, casti) => {
		return null;
	}, 0.05469894f));
if (launchTime + 41.14918 > Game.Music.Time)
{
	yield return LevelScript.Wait(launchTime + 41.14918f);
}
// From here the song's second half reuses the first half's layout about 41.15 s later: Pattern_21
// at 41.15 and 82.30, Pattern_16 at 27.86 and 69.02, and Pattern_19 at 34.66 and 75.82.
LevelScript.Player.StartCoroutine(Pattern_21(launchTime + 41.14918f, blackboard));
if (launchTime + 41.15874 > Game.Music.Time)
{
	yield return LevelScript.Wait(launchTime + 41.15874f);
}
LevelScript.Player.StartCoroutine(global::StarSpeed.Act(launchTime + 41.15874f, blackboard, (c, i, t, l, castc, casti) => {
		return null;
	}, (c, i, t, l, castc, casti) => {
		return new Color(1f, 1f, 1f);
	}, 0.5669823f));
if (launchTime + 51.78399 > Game.Music.Time)
{
	yield return LevelScript.Wait(launchTime + 51.78399f);
}
LevelScript.Player.StartCoroutine(Pattern_29(launchTime + 51.78399f, blackboard));
if (launchTime + 54.87091 > Game.Music.Time)
{
	yield return LevelScript.Wait(launchTime + 54.87091f);
}
LevelScript.Player.StartCoroutine(Pattern_30(launchTime + 54.87091f, blackboard));
if (launchTime + 66.87409 > Game.Music.Time)
{
	yield return LevelScript.Wait(launchTime + 66.87409f);
}
LevelScript.Player.StartCoroutine(Pattern_37(launchTime + 66.87409f, blackboard));
if (launchTime + 69.01514 > Game.Music.Time)
{
	yield return LevelScript.Wait(launchTime + 69.01514f);
}
// Uses "node_18.output_bullets" rather than "node_9", so these bullets do not mix with the earlier
// Pattern_16/19 pair on the shared Blackboard.
LevelScript.Player.StartCoroutine(Pattern_16(launchTime + 69.01514f, blackboard, "node_18.output_bullets"));
if (launchTime + 75.82429 > Game.Music.Time)
{
	yield return LevelScript.Wait(launchTime + 75.82429f);
}
LevelScript.Player.StartCoroutine(Pattern_19(launchTime + 75.82429f, blackboard, (c, i, t, l, castc, casti) => {
		return "node_18.output_bullets";
	}));
if (launchTime + 82.29666 > Game.Music.Time)
{
	yield return LevelScript.Wait(launchTime + 82.29666f);
}
LevelScript.Player.StartCoroutine(Pattern_21(launchTime + 82.29666f, blackboard));
if (launchTime + 94.27439 > Game.Music.Time)
{
	yield return LevelScript.Wait(launchTime + 94.27439f);
}
LevelScript.Player.StartCoroutine(Pattern_26(launchTime + 94.27439f, blackboard));


        }
        /// <summary>
        /// Opening burst. Pattern_10 starts seven times, at roughly 0.86 s spacing with a gap
        /// between 3.4 s and 5.1 s. Pattern_3's stream of single bullets starts once at 0.41 s and
        /// runs underneath.
        /// </summary>
        IEnumerator Pattern_1(float launchTime, Blackboard outboard)
        {
Blackboard blackboard = new Blackboard();
// The first step has no offset, so this guard just waits for launchTime itself.
if (launchTime > Game.Music.Time)
{
	yield return LevelScript.Wait(launchTime);
}
LevelScript.Player.StartCoroutine(Pattern_10(launchTime, blackboard));
if (launchTime + 0.4143831 > Game.Music.Time)
{
	yield return LevelScript.Wait(launchTime + 0.4143831f);
}
LevelScript.Player.StartCoroutine(Pattern_3(launchTime + 0.4143831f, blackboard));
if (launchTime + 1.696221 > Game.Music.Time)
{
	yield return LevelScript.Wait(launchTime + 1.696221f);
}
LevelScript.Player.StartCoroutine(Pattern_10(launchTime + 1.696221f, blackboard));
if (launchTime + 2.553802 > Game.Music.Time)
{
	yield return LevelScript.Wait(launchTime + 2.553802f);
}
LevelScript.Player.StartCoroutine(Pattern_10(launchTime + 2.553802f, blackboard));
if (launchTime + 3.415147 > Game.Music.Time)
{
	yield return LevelScript.Wait(launchTime + 3.415147f);
}
LevelScript.Player.StartCoroutine(Pattern_10(launchTime + 3.415147f, blackboard));
if (launchTime + 5.130309 > Game.Music.Time)
{
	yield return LevelScript.Wait(launchTime + 5.130309f);
}
LevelScript.Player.StartCoroutine(Pattern_10(launchTime + 5.130309f, blackboard));
if (launchTime + 5.976607 > Game.Music.Time)
{
	yield return LevelScript.Wait(launchTime + 5.976607f);
}
LevelScript.Player.StartCoroutine(Pattern_10(launchTime + 5.976607f, blackboard));
if (launchTime + 6.837951 > Game.Music.Time)
{
	yield return LevelScript.Wait(launchTime + 6.837951f);
}
LevelScript.Player.StartCoroutine(Pattern_10(launchTime + 6.837951f, blackboard));


        }
        /// <summary>
        /// Fires one bullet-creation action at launchTime and ends. Its own Blackboard is discarded
        /// afterwards, so the "node_1.output_bullet(s)" name is visible only inside this call.
        /// </summary>
        IEnumerator Pattern_2(float launchTime, Blackboard outboard)
        {
Blackboard blackboard = new Blackboard();
if (launchTime > Game.Music.Time)
{
	yield return LevelScript.Wait(launchTime);
}
LevelScript.Player.StartCoroutine(global::CreateBulletPolar.Act(launchTime, blackboard, (c, i, t, l, castc, casti) => {
		return new Vector2(0f, 100f);
	}, (c, i, t, l, castc, casti) => {
		// The expression scales with LevelScript.d: at d = 1 it gives 1, and at d = 2 it gives 3.
		return 2f * global::LevelScript.d - 1f;
	}, (c, i, t, l, castc, casti) => {
		return null;
	}, (c, i, t, l, castc, casti) => {
		return null;
	}, (c, i, t, l, castc, casti) => {
		return global::ParticleBulletType.Triangle;
	}, (c, i, t, l, castc, casti) => {
		return null;
	}, (c, i, t, l, castc, casti) => {
		// The angle input is read in caster-to-player space. The random term adds ±10 plus a
		// second ±3 term scaled by (d − 1), so at d = 1 only the ±10 spread applies.
		return global::BulletSpace.CasterToPlayer;
	}, (c, i, t, l, castc, casti) => {
		return global::LevelScript.rndf(-10f, 10f) + global::LevelScript.rndf(-3f, 3f) * (global::LevelScript.d - 1f);
	}, (c, i, t, l, castc, casti) => {
		return null;
	}, (c, i, t, l, castc, casti) => {
		// Depends on the c and i values supplied by the action. With c = 3 and i = 0, 1, 2 it
		// gives 180, 190 and 200, so consecutive values step evenly by 30/c.
		return 170f + 30f / c * (i + 1f);
	}, (c, i, t, l, castc, casti) => {
		return null;
	}, (c, i, t, l, castc, casti) => {
		return null;
	}, (c, i, t, l, castc, casti) => {
		return new Color(1f, 0.48235294f, 0f);
	}, (c, i, t, l, castc, casti) => {
		return null;
	}, (c, i, t, l, castc, casti) => {
		return null;
	}, (c, i, t, l, castc, casti) => {
		return null;
	}, (c, i, t, l, castc, casti) => {
		return null;
	}, "node_1.output_bullet(s)"));


        }
        /// <summary>
        /// Stream of single bullets: Pattern_2 starts 17 times over about 6.2 s. Spacing is mostly
        /// near 0.42 s but tightens to 0.18–0.26 s around the 4.9–5.4 s mark, so shots bunch up
        /// there.
        /// </summary>
        IEnumerator Pattern_3(float launchTime, Blackboard outboard)
        {
Blackboard blackboard = new Blackboard();
if (launchTime > Game.Music.Time)
{
	yield return LevelScript.Wait(launchTime);
}
LevelScript.Player.StartCoroutine(Pattern_2(launchTime, blackboard));
if (launchTime + 0.4191892 > Game.Music.Time)
{
	yield return LevelScript.Wait(launchTime + 0.4191892f);
}
LevelScript.Player.StartCoroutine(Pattern_2(launchTime + 0.4191892f, blackboard));
if (launchTime + 0.8507825 > Game.Music.Time)
{
	yield return LevelScript.Wait(launchTime + 0.8507825f);
}
LevelScript.Player.StartCoroutine(Pattern_2(launchTime + 0.8507825f, blackboard));
if (launchTime + 1.275903 > Game.Music.Time)
{
	yield return LevelScript.Wait(launchTime + 1.275903f);
}
LevelScript.Player.StartCoroutine(Pattern_2(launchTime + 1.275903f, blackboard));
if (launchTime + 1.698015 > Game.Music.Time)
{
	yield return LevelScript.Wait(launchTime + 1.698015f);
}
LevelScript.Player.StartCoroutine(Pattern_2(launchTime + 1.698015f, blackboard));
if (launchTime + 2.134934 > Game.Music.Time)
{
	yield return LevelScript.Wait(launchTime + 2.134934f);
}
LevelScript.Player.StartCoroutine(Pattern_2(launchTime + 2.134934f, blackboard));
if (launchTime + 2.565795 > Game.Music.Time)
{
	yield return LevelScript.Wait(launchTime + 2.565795f);
}
LevelScript.Player.StartCoroutine(Pattern_2(launchTime + 2.565795f, blackboard));
if (launchTime + 2.983013 > Game.Music.Time)
{
	yield return LevelScript.Wait(launchTime + 2.983013f);
}
LevelScript.Player.StartCoroutine(Pattern_2(launchTime + 2.983013f, blackboard));
if (launchTime + 3.418234 > Game.Music.Time)
{
	yield return LevelScript.Wait(launchTime + 3.418234f);
}
LevelScript.Player.StartCoroutine(Pattern_2(launchTime + 3.418234f, blackboard));
if (launchTime + 3.840827 > Game.Music.Time)
{
	yield return LevelScript.Wait(launchTime + 3.840827f);
}
LevelScript.Player.StartCoroutine(Pattern_2(launchTime + 3.840827f, blackboard));
if (launchTime + 4.272422 > Game.Music.Time)
{
	yield return LevelScript.Wait(launchTime + 4.272422f);
}
LevelScript.Player.StartCoroutine(Pattern_2(launchTime + 4.272422f, blackboard));
if (launchTime + 4.706584 > Game.Music.Time)
{
	yield return LevelScript.Wait(launchTime + 4.706584f);
}
LevelScript.Player.StartCoroutine(Pattern_2(launchTime + 4.706584f, blackboard));
if (launchTime + 4.949183 > Game.Music.Time)
{
	yield return LevelScript.Wait(launchTime + 4.949183f);
}
LevelScript.Player.StartCoroutine(Pattern_2(launchTime + 4.949183f, blackboard));
if (launchTime + 5.128487 > Game.Music.Time)
{
	yield return LevelScript.Wait(launchTime + 5.128487f);
}
LevelScript.Player.StartCoroutine(Pattern_2(launchTime + 5.128487f, blackboard));
if (launchTime + 5.38758 > Game.Music.Time)
{
	yield return LevelScript.Wait(launchTime + 5.38758f);
}
LevelScript.Player.StartCoroutine(Pattern_2(launchTime + 5.38758f, blackboard));
if (launchTime + 5.81497 > Game.Music.Time)
{
	yield return LevelScript.Wait(launchTime + 5.81497f);
}
LevelScript.Player.StartCoroutine(Pattern_2(launchTime + 5.81497f, blackboard));
if (launchTime + 6.195265 > Game.Music.Time)
{
	yield return LevelScript.Wait(launchTime + 6.195265f);
}
LevelScript.Player.StartCoroutine(Pattern_2(launchTime + 6.195265f, blackboard));


        }
        /// <summary>
        /// Enemy wave. Four Pattern_5 calls each place a pair of enemies at rising heights, and
        /// their outputs are gathered into one list named "node_7.output_value". Pattern_6, then
        /// four Pattern_7 calls, then a tween and a destroy all act on that whole list by name.
        /// </summary>
        IEnumerator Pattern_4(float launchTime, Blackboard outboard)
        {
Blackboard blackboard = new Blackboard();
object enemies;
// Registered before the first wait so that no change to the list is missed once children start
// writing.
blackboard.SubscribeForChanges("node_7.output_value", (b, o) => {
	enemies = o;
});
// Combines the four enemy keys into the list key. These are the same names passed as enemy_output
// to the four Pattern_5 calls below, which is how each pair lands in this list; the four null
// slots add nothing.
LevelScript.SubscribeListVariable(blackboard, (c, i, t, l, castc, casti) => {
	return "node_1.output_enemy";
}, (c, i, t, l, castc, casti) => {
	return "node_4.output_enemy";
}, (c, i, t, l, castc, casti) => {
	return "node_6.output_enemy";
}, (c, i, t, l, castc, casti) => {
	return "node_9.output_enemy";
}, (c, i, t, l, castc, casti) => {
	return null;
}, (c, i, t, l, castc, casti) => {
	return null;
}, (c, i, t, l, castc, casti) => {
	return null;
}, (c, i, t, l, castc, casti) => {
	return null;
}, "node_7.output_value");
if (launchTime > Game.Music.Time)
{
	yield return LevelScript.Wait(launchTime);
}
// Gives the pair a height of 50. The later pairs use 100, 150 and 200, each under its own enemy
// key.
LevelScript.Player.StartCoroutine(Pattern_5(launchTime, blackboard, (c, i, t, l, castc, casti) => {
		return 50f;
	}, "node_1.output_enemy"));
if (launchTime + 0.4250017 > Game.Music.Time)
{
	yield return LevelScript.Wait(launchTime + 0.4250017f);
}
LevelScript.Player.StartCoroutine(Pattern_8(launchTime + 0.4250017f, blackboard));
if (launchTime + 0.4264922 > Game.Music.Time)
{
	yield return LevelScript.Wait(launchTime + 0.4264922f);
}
// Starts about 0.43 s after each Pattern_5, by which time both enemies of that pair have been
// created (at 0 and 0.208 s) and are in the list.
LevelScript.Player.StartCoroutine(Pattern_6(launchTime + 0.4264922f, blackboard, (c, i, t, l, castc, casti) => {
		return "node_7.output_value";
	}));
if (launchTime + 1.716767 > Game.Music.Time)
{
	yield return LevelScript.Wait(launchTime + 1.716767f);
}
LevelScript.Player.StartCoroutine(Pattern_5(launchTime + 1.716767f, blackboard, (c, i, t, l, castc, casti) => {
		return 100f;
	}, "node_4.output_enemy"));
if (launchTime + 2.133141 > Game.Music.Time)
{
	yield return LevelScript.Wait(launchTime + 2.133141f);
}
LevelScript.Player.StartCoroutine(Pattern_6(launchTime + 2.133141f, blackboard, (c, i, t, l, castc, casti) => {
		return "node_7.output_value";
	}));
if (launchTime + 3.431602 > Game.Music.Time)
{
	yield return LevelScript.Wait(launchTime + 3.431602f);
}
LevelScript.Player.StartCoroutine(Pattern_5(launchTime + 3.431602f, blackboard, (c, i, t, l, castc, casti) => {
		return 150f;
	}, "node_6.output_enemy"));
if (launchTime + 3.850086 > Game.Music.Time)
{
	yield return LevelScript.Wait(launchTime + 3.850086f);
}
LevelScript.Player.StartCoroutine(Pattern_6(launchTime + 3.850086f, blackboard, (c, i, t, l, castc, casti) => {
		return "node_7.output_value";
	}));
if (launchTime + 5.154905 > Game.Music.Time)
{
	yield return LevelScript.Wait(launchTime + 5.154905f);
}
LevelScript.Player.StartCoroutine(Pattern_5(launchTime + 5.154905f, blackboard, (c, i, t, l, castc, casti) => {
		return 200f;
	}, "node_9.output_enemy"));
if (launchTime + 5.559773 > Game.Music.Time)
{
	yield return LevelScript.Wait(launchTime + 5.559773f);
}
LevelScript.Player.StartCoroutine(Pattern_6(launchTime + 5.559773f, blackboard, (c, i, t, l, castc, casti) => {
		return "node_7.output_value";
	}));
if (launchTime + 6.854837 > Game.Music.Time)
{
	yield return LevelScript.Wait(launchTime + 6.854837f);
}
// Four Pattern_7 calls run at about 0.1 s spacing on the full list of up to eight enemies.
LevelScript.Player.StartCoroutine(Pattern_7(launchTime + 6.854837f, blackboard, (c, i, t, l, castc, casti) => {
		return "node_7.output_value";
	}));
if (launchTime + 6.964841 > Game.Music.Time)
{
	yield return LevelScript.Wait(launchTime + 6.964841f);
}
LevelScript.Player.StartCoroutine(Pattern_7(launchTime + 6.964841f, blackboard, (c, i, t, l, castc, casti) => {
		return "node_7.output_value";
	}));
if (launchTime + 7.064514 > Game.Music.Time)
{
	yield return LevelScript.Wait(launchTime + 7.064514f);
}
LevelScript.Player.StartCoroutine(Pattern_7(launchTime + 7.064514f, blackboard, (c, i, t, l, castc, casti) => {
		return "node_7.output_value";
	}));
if (launchTime + 7.173255 > Game.Music.Time)
{
	yield return LevelScript.Wait(launchTime + 7.173255f);
}
LevelScript.Player.StartCoroutine(Pattern_7(launchTime + 7.173255f, blackboard, (c, i, t, l, castc, casti) => {
		return "node_7.output_value";
	}));
if (launchTime + 7.279022 > Game.Music.Time)
{
	yield return LevelScript.Wait(launchTime + 7.279022f);
}
// Moves every enemy in the list with easeInBack over about 0.57 s, so it ends near 7.279 + 0.575 =
// 7.854.
LevelScript.Player.StartCoroutine(global::TweenEnemy.Act(launchTime + 7.279022f, blackboard, (c, i, t, l, castc, casti) => {
		return "node_7.output_value";
	}, (c, i, t, l, castc, casti) => {
		return null;
	}, (c, i, t, l, castc, casti) => {
		return null;
	}, (c, i, t, l, castc, casti) => {
		return 0f;
	}, (c, i, t, l, castc, casti) => {
		return MoveType.Absolute;
	}, (c, i, t, l, castc, casti) => {
		return iTween.EaseType.easeInBack;
	}, "node_15.output_enemy(ies)", 0.5745449f));
if (launchTime + 7.873324 > Game.Music.Time)
{
	yield return LevelScript.Wait(launchTime + 7.873324f);
}
// Runs at 7.873, about 0.02 s after the tween above ends, so the enemies are removed only after
// that move has finished.
LevelScript.Player.StartCoroutine(global::DestroyEnemy.Act(launchTime + 7.873324f, blackboard, (c, i, t, l, castc, casti) => {
		return "node_7.output_value";
	}, (c, i, t, l, castc, casti) => {
		return DestroyType.Immediate;
	}));


        }
        /// <summary>
        /// Spawns a mirrored pair of enemies. ypos_input sets their height, and enemy_output is the
        /// parent key under which the pair is reported. The order of setup matters: the input is
        /// linked before its value is read, and the output link and local subscriptions are in
        /// place before any enemy is created.
        /// </summary>
        IEnumerator Pattern_5(float launchTime, Blackboard outboard, InputFunc ypos_input, string enemy_output)
        {
Blackboard blackboard = new Blackboard();
// Links the parent's ypos_input to the local key "node_0.output_patterninput" on this pattern's
// own Blackboard.
LevelScript.SubscribeInput(outboard, blackboard, ypos_input, "node_0.output_patterninput");
// Reads the current value at once, and the subscription below keeps the captured ypos variable up
// to date. The tween lambdas capture the variable, not a copy, so they see its latest value when
// called.
object ypos = blackboard.GetValue("node_0.output_patterninput");
blackboard.SubscribeForChanges("node_0.output_patterninput", (b, o) => {
	ypos = o;
});
// Forwards the local "node_4.output_value" to the parent under enemy_output, for example
// "node_1.output_enemy" when called from Pattern_4.
LevelScript.SubscribeOutput(outboard, blackboard, enemy_output, "node_4.output_value");
object enemy;
blackboard.SubscribeForChanges("node_4.output_value", (b, o) => {
	enemy = o;
});
// Joins the two spawned enemies, keyed node_2 and node_5, into the node_4 value that is forwarded
// to the parent.
LevelScript.SubscribeVariable(blackboard, (c, i, t, l, castc, casti) => {
	return "node_2.output_enemy(ies)";
}, (c, i, t, l, castc, casti) => {
	return "node_5.output_enemy(ies)";
}, (c, i, t, l, castc, casti) => {
	return null;
}, (c, i, t, l, castc, casti) => {
	return null;
}, (c, i, t, l, castc, casti) => {
	return null;
}, (c, i, t, l, castc, casti) => {
	return null;
}, (c, i, t, l, castc, casti) => {
	return null;
}, (c, i, t, l, castc, casti) => {
	return null;
}, "node_4.output_value");
if (launchTime > Game.Music.Time)
{
	yield return LevelScript.Wait(launchTime);
}
// The first enemy is created at (0, 150) with 100 health and reported as
// "node_2.output_enemy(ies)", which the next tween targets.
LevelScript.Player.StartCoroutine(global::CreateEnemy.Act(launchTime, blackboard, (c, i, t, l, castc, casti) => {
		return 1f;
	}, (c, i, t, l, castc, casti) => {
		return global::EnemyImage.Enemy2;
	}, (c, i, t, l, castc, casti) => {
		return 100f;
	}, (c, i, t, l, castc, casti) => {
		return global::HealthType.Normal;
	}, (c, i, t, l, castc, casti) => {
		return new Vector2(0f, 150f);
	}, (c, i, t, l, castc, casti) => {
		return null;
	}, (c, i, t, l, castc, casti) => {
		return null;
	}, (c, i, t, l, castc, casti) => {
		return null;
	}, (c, i, t, l, castc, casti) => {
		return null;
	}, (c, i, t, l, castc, casti) => {
		return null;
	}, "node_2.output_enemy(ies)"));
if (launchTime + 0.000648022 > Game.Music.Time)
{
	yield return LevelScript.Wait(launchTime + 0.000648022f);
}
LevelScript.Player.StartCoroutine(global::TweenEnemy.Act(launchTime + 0.000648022f, blackboard, (c, i, t, l, castc, casti) => {
		return "node_2.output_enemy(ies)";
	}, (c, i, t, l, castc, casti) => {
		// Moves the enemy to x = 227 × LevelScript.ar at height ypos. The cast unboxes the stored
		// object, so ypos must hold a float; Pattern_4 always passes float literals such as 50f.
		return new Vector2(227f * global::LevelScript.ar, (float)ypos);
	}, (c, i, t, l, castc, casti) => {
		return null;
	}, (c, i, t, l, castc, casti) => {
		return null;
	}, (c, i, t, l, castc, casti) => {
		return MoveType.Absolute;
	}, (c, i, t, l, castc, casti) => {
		return iTween.EaseType.linear;
	}, "node_3.output_enemy(ies)", 0.1646547f));
if (launchTime + 0.2083717 > Game.Music.Time)
{
	yield return LevelScript.Wait(launchTime + 0.2083717f);
}
// The second enemy appears 0.208 s later, after the first tween's 0.165 s move, which ends at
// about 0.165 s, has finished.
LevelScript.Player.StartCoroutine(global::CreateEnemy.Act(launchTime + 0.2083717f, blackboard, (c, i, t, l, castc, casti) => {
		return 1f;
	}, (c, i, t, l, castc, casti) => {
		return global::EnemyImage.Enemy2;
	}, (c, i, t, l, castc, casti) => {
		return 100f;
	}, (c, i, t, l, castc, casti) => {
		return global::HealthType.Normal;
	}, (c, i, t, l, castc, casti) => {
		return new Vector2(0f, 150f);
	}, (c, i, t, l, castc, casti) => {
		return null;
	}, (c, i, t, l, castc, casti) => {
		return null;
	}, (c, i, t, l, castc, casti) => {
		return null;
	}, (c, i, t, l, castc, casti) => {
		return null;
	}, (c, i, t, l, castc, casti) => {
		return null;
	}, "node_5.output_enemy(ies)"));
if (launchTime + 0.210928 > Game.Music.Time)
{
	yield return LevelScript.Wait(launchTime + 0.210928f);
}
LevelScript.Player.StartCoroutine(global::TweenEnemy.Act(launchTime + 0.210928f, blackboard, (c, i, t, l, castc, casti) => {
		return "node_5.output_enemy(ies)";
	}, (c, i, t, l, castc, casti) => {
		// Mirror of the first tween: same height, x negated to −227 × ar, so the pair ends up on
		// opposite sides.
		return new Vector2(-227f * global::LevelScript.ar, (float)ypos);
	}, (c, i, t, l, castc, casti) => {
		return null;
	}, (c, i, t, l, castc, casti) => {
		return null;
	}, (c, i, t, l, castc, casti) => {
		return MoveType.Absolute;
	}, (c, i, t, l, castc, casti) => {
		return iTween.EaseType.linear;
	}, "node_6.output_enemy(ies)", 0.1779213f));


        }
    }
}
