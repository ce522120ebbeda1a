/*
 * Schedules bullet patterns against the music clock for the Level_BossEwj script. Each pattern
 * coroutine builds its own Blackboard, feeds the caller's inputs into it by key, waits until
 * Game.Music.Time reaches its launch time, and then starts child coroutines on LevelScript.Player.
 * Pattern_43 starts sixteen Pattern_44 runs at fixed offsets, and each Pattern_44 run makes two
 * CreateBulletPolar.Act calls with mirrored angle ranges. Pattern_45 makes one call whose values
 * are spread by index around a random offset, and Pattern_46 makes one call using an angle the
 * caller supplies. A child reads its parent's blackboard through the key name that its input
 * function returns.
 */
namespace LevelParserV3 {
  public partial class Level_BossEwj : LevelScript {
    /// <summary>
    /// Starts Pattern_44 sixteen times, at offsets of 0 to 5.30865 after launchTime, with steps of
    /// about 0.35 to 0.38 between them. Each child gets its own scheduled time rather than the
    /// current music time, so its internal offsets stay aligned to the plan even if this coroutine
    /// resumes late.
    /// </summary>
    System.Collections.IEnumerator Pattern_43(float launchTime, Blackboard outboard, InputFunc boss_input) {
      // A fresh blackboard per run keeps concurrent runs of this pattern from overwriting each
      // other's keys; children are given this board as their outboard.
      Blackboard blackboard = new Blackboard();
      // The boss input is copied into this board's "node_0.output_patterninput" slot, which every
      // child launch below reads from by name.
      LevelScript.SubscribeInput (outboard, blackboard, boss_input, "node_0.output_patterninput");
      // Read only after SubscribeInput, so the local starts from the value just wired in; the
      // change handler below keeps it current afterward.
      object boss = blackboard.GetValue("node_0.output_patterninput");
      blackboard.SubscribeForChanges("node_0.output_patterninput", (Blackboard b, object o) => {
        boss = o;
        return;
      });
      // The wait happens only when the launch time is still ahead. If the music is already past
      // it, for example after a late start, the launch runs at once without yielding.
      if (launchTime > Game.Music.Time) {
        yield return LevelScript.Wait(launchTime);
      }
      // The input lambda ignores its six arguments and returns this board's key name, so the child
      // subscribes to the same boss slot this pattern holds.
      LevelScript.Player.StartCoroutine (Pattern_44 ( launchTime, blackboard, (float c, float i, float t, float l, float castc, float casti) => {
        return "node_0.output_patterninput";
      }));
      // The guard compares against a double literal but waits on the float version of the same
      // sum, so both describe the same moment to within float rounding.
      if (launchTime + 0.347023 > Game.Music.Time) {
        yield return LevelScript.Wait(launchTime + 0.347023f);
      }
      LevelScript.Player.StartCoroutine (Pattern_44 ( launchTime + 0.347023f, blackboard, (float c, float i, float t, float l, float castc, float casti) => {
        return "node_0.output_patterninput";
      }));
      if (launchTime + 0.707714 > Game.Music.Time) {
        yield return LevelScript.Wait(launchTime + 0.707714f);
      }
      LevelScript.Player.StartCoroutine (Pattern_44 ( launchTime + 0.707714f, blackboard, (float c, float i, float t, float l, float castc, float casti) => {
        return "node_0.output_patterninput";
      }));
      if (launchTime + 1.053749 > Game.Music.Time) {
        yield return LevelScript.Wait(launchTime + 1.053749f);
      }
      LevelScript.Player.StartCoroutine (Pattern_44 ( launchTime + 1.053749f, blackboard, (float c, float i, float t, float l, float castc, float casti) => {
        return "node_0.output_patterninput";
      }));
      if (launchTime + 1.40894 > Game.Music.Time) {
        yield return LevelScript.Wait(launchTime + 1.40894f);
      }
      LevelScript.Player.StartCoroutine (Pattern_44 ( launchTime + 1.40894f, blackboard, (float c, float i, float t, float l, float castc, float casti) => {
        return "node_0.output_patterninput";
      }));
      if (launchTime + 1.76413 > Game.Music.Time) {
        yield return LevelScript.Wait(launchTime + 1.76413f);
      }
      LevelScript.Player.StartCoroutine (Pattern_44 ( launchTime + 1.76413f, blackboard, (float c, float i, float t, float l, float castc, float casti) => {
        return "node_0.output_patterninput";
      }));
      if (launchTime + 2.112049 > Game.Music.Time) {
        yield return LevelScript.Wait(launchTime + 2.112049f);
      }
      LevelScript.Player.StartCoroutine (Pattern_44 ( launchTime + 2.112049f, blackboard, (float c, float i, float t, float l, float castc, float casti) => {
        return "node_0.output_patterninput";
      }));
      if (launchTime + 2.472088 > Game.Music.Time) {
        yield return LevelScript.Wait(launchTime + 2.472088f);
      }
      LevelScript.Player.StartCoroutine (Pattern_44 ( launchTime + 2.472088f, blackboard, (float c, float i, float t, float l, float castc, float casti) => {
        return "node_0.output_patterninput";
      }));
      if (launchTime + 2.815876 > Game.Music.Time) {
        yield return LevelScript.Wait(launchTime + 2.815876f);
      }
      LevelScript.Player.StartCoroutine (Pattern_44 ( launchTime + 2.815876f, blackboard, (float c, float i, float t, float l, float castc, float casti) => {
        return "node_0.output_patterninput";
      }));
      if (launchTime + 3.173218 > Game.Music.Time) {
        yield return LevelScript.Wait(launchTime + 3.173218f);
      }
      LevelScript.Player.StartCoroutine (Pattern_44 ( launchTime + 3.173218f, blackboard, (float c, float i, float t, float l, float castc, float casti) => {
        return "node_0.output_patterninput";
      }));
      if (launchTime + 3.527844 > Game.Music.Time) {
        yield return LevelScript.Wait(launchTime + 3.527844f);
      }
      LevelScript.Player.StartCoroutine (Pattern_44 ( launchTime + 3.527844f, blackboard, (float c, float i, float t, float l, float castc, float casti) => {
        return "node_0.output_patterninput";
      }));
      if (launchTime + 3.868931 > Game.Music.Time) {
        yield return LevelScript.Wait(launchTime + 3.868931f);
      }
      LevelScript.Player.StartCoroutine (Pattern_44 ( launchTime + 3.868931f, blackboard, (float c, float i, float t, float l, float castc, float casti) => {
        return "node_0.output_patterninput";
      }));
      if (launchTime + 4.226264 > Game.Music.Time) {
        yield return LevelScript.Wait(launchTime + 4.226264f);
      }
      LevelScript.Player.StartCoroutine (Pattern_44 ( launchTime + 4.226264f, blackboard, (float c, float i, float t, float l, float castc, float casti) => {
        return "node_0.output_patterninput";
      }));
      if (launchTime + 4.578197 > Game.Music.Time) {
        yield return LevelScript.Wait(launchTime + 4.578197f);
      }
      LevelScript.Player.StartCoroutine (Pattern_44 ( launchTime + 4.578197f, blackboard, (float c, float i, float t, float l, float castc, float casti) => {
        return "node_0.output_patterninput";
      }));
      if (launchTime + 4.932816 > Game.Music.Time) {
        yield return LevelScript.Wait(launchTime + 4.932816f);
      }
      LevelScript.Player.StartCoroutine (Pattern_44 ( launchTime + 4.932816f, blackboard, (float c, float i, float t, float l, float castc, float casti) => {
        return "node_0.output_patterninput";
      }));
      if (launchTime + 5.30865 > Game.Music.Time) {
        yield return LevelScript.Wait(launchTime + 5.30865f);
      }
      // Last of the sixteen launches; after starting it the coroutine ends, and the already
      // started children keep running on their own.
      LevelScript.Player.StartCoroutine (Pattern_44 ( launchTime + 5.30865f, blackboard, (float c, float i, float t, float l, float castc, float casti) => {
        return "node_0.output_patterninput";
      }));
    }
    /// <summary>
    /// Fires two CreateBulletPolar.Act calls, the second 0.001831055 after the first, so they start
    /// in close succession. Both pass the same source key, bullet type, tenth value of 200 and
    /// color, and differ only in the eighth value's range and in the blackboard key each result is
    /// stored under.
    /// </summary>
    System.Collections.IEnumerator Pattern_44(float launchTime, Blackboard outboard, InputFunc boss_input) {
      // Its own board again, so the sixteen overlapping runs started by Pattern_43 do not share
      // node keys.
      Blackboard blackboard = new Blackboard();
      LevelScript.SubscribeInput (outboard, blackboard, boss_input, "node_0.output_patterninput");
      object boss = blackboard.GetValue("node_0.output_patterninput");
      blackboard.SubscribeForChanges("node_0.output_patterninput", (Blackboard b, object o) => {
        boss = o;
        return;
      });
      if (launchTime > Game.Music.Time) {
        yield return LevelScript.Wait(launchTime);
      }
      // Most of the lambda slots return null; only the source key and the second, fifth, eighth,
      // tenth and thirteenth slots carry values here.
      LevelScript.Player.StartCoroutine (CreateBulletPolar.Act ( launchTime, blackboard, (float c, float i, float t, float l, float castc, float casti) => {
        return "node_0.output_patterninput";
      }, (float c, float i, float t, float l, float castc, float casti) => {
        return LevelScript.d;
      }, (float c, float i, float t, float l, float castc, float casti) => {
        return null;
      }, (float c, float i, float t, float l, float castc, float casti) => {
        return null;
      }, (float c, float i, float t, float l, float castc, float casti) => {
        return ParticleBulletType.Corner;
      }, (float c, float i, float t, float l, float castc, float casti) => {
        return null;
      }, (float c, float i, float t, float l, float castc, float casti) => {
        return null;
      }, (float c, float i, float t, float l, float castc, float casti) => {
        // The eighth value comes from rndf over 45 to 120 and is computed inside the lambda, so
        // whenever CreateBulletPolar.Act evaluates it, it can get a new draw.
        return LevelScript.rndf ( 45f, 120f );
      }, (float c, float i, float t, float l, float castc, float casti) => {
        return null;
      }, (float c, float i, float t, float l, float castc, float casti) => {
        return 200f;
      }, (float c, float i, float t, float l, float castc, float casti) => {
        return null;
      }, (float c, float i, float t, float l, float castc, float casti) => {
        return null;
      }, (float c, float i, float t, float l, float castc, float casti) => {
        return new UnityEngine.Color ( 0.003921569f, 0.3647059f, 1f );
      }, (float c, float i, float t, float l, float castc, float casti) => {
        return null;
      }, (float c, float i, float t, float l, float castc, float casti) => {
        return null;
      }, (float c, float i, float t, float l, float castc, float casti) => {
        return null;
      }, (float c, float i, float t, float l, float castc, float casti) => {
        return null;
      }, "node_1.output_bullet(s)"));
      // This delay is tiny compared with the spacing between Pattern_44 launches, so the two calls
      // happen almost together.
      if (launchTime + 0.001831055 > Game.Music.Time) {
        yield return LevelScript.Wait(launchTime + 0.001831055f);
      }
      // The result is stored under "node_3.output_bullet(s)" rather than
      // "node_1.output_bullet(s)", so the two calls do not share an output key.
      LevelScript.Player.StartCoroutine (CreateBulletPolar.Act ( launchTime + 0.001831055f, blackboard, (float c, float i, float t, float l, float castc, float casti) => {
        return "node_0.output_patterninput";
      }, (float c, float i, float t, float l, float castc, float casti) => {
        return LevelScript.d;
      }, (float c, float i, float t, float l, float castc, float casti) => {
        return null;
      }, (float c, float i, float t, float l, float castc, float casti) => {
        return null;
      }, (float c, float i, float t, float l, float castc, float casti) => {
        return ParticleBulletType.Corner;
      }, (float c, float i, float t, float l, float castc, float casti) => {
        return null;
      }, (float c, float i, float t, float l, float castc, float casti) => {
        return null;
      }, (float c, float i, float t, float l, float castc, float casti) => {
        // The range -120 to -45 is the first call's 45 to 120 negated, mirroring the two calls'
        // eighth values about zero.
        return LevelScript.rndf ( -120f, -45f );
      }, (float c, float i, float t, float l, float castc, float casti) => {
        return null;
      }, (float c, float i, float t, float l, float castc, float casti) => {
        return 200f;
      }, (float c, float i, float t, float l, float castc, float casti) => {
        return null;
      }, (float c, float i, float t, float l, float castc, float casti) => {
        return null;
      }, (float c, float i, float t, float l, float castc, float casti) => {
        return new UnityEngine.Color ( 0.003921569f, 0.3647059f, 1f );
      }, (float c, float i, float t, float l, float castc, float casti) => {
        return null;
      }, (float c, float i, float t, float l, float castc, float casti) => {
        return null;
      }, (float c, float i, float t, float l, float castc, float casti) => {
        return null;
      }, (float c, float i, float t, float l, float castc, float casti) => {
        return null;
      }, "node_3.output_bullet(s)"));
    }
    /// <summary>
    /// Draws one random offset when the coroutine starts, then makes a single CreateBulletPolar.Act
    /// call whose third and eighth values step evenly with the index i over the count c and are
    /// shifted by that offset.
    /// </summary>
    System.Collections.IEnumerator Pattern_45(float launchTime, Blackboard outboard, InputFunc boss_input) {
      Blackboard blackboard = new Blackboard();
      LevelScript.SubscribeInput (outboard, blackboard, boss_input, "node_0.output_patterninput");
      object boss = blackboard.GetValue("node_0.output_patterninput");
      blackboard.SubscribeForChanges("node_0.output_patterninput", (Blackboard b, object o) => {
        boss = o;
        return;
      });
      // Random.Range gets float bounds here, so it returns a float, and that float is stored boxed
      // in the object local.
      object angle = UnityEngine.Random.Range ( ((float)blackboard.GetValue( (float c, float i, float t, float l, float castc, float casti) => {
        return 0f;
      })), ((float)blackboard.GetValue( (float c, float i, float t, float l, float castc, float casti) => {
        return 360f;
      })) );
      // The offset is published to this board before the wait, so it is fixed at coroutine start
      // and not at launch time.
      blackboard.SetValue("node_1.output_value", angle);
      // As in the other patterns, there is no wait if launchTime has already passed.
      if (launchTime > Game.Music.Time) {
        yield return LevelScript.Wait(launchTime);
      }      
      LevelScript.Player.StartCoroutine (CreateBulletPolar.Act ( launchTime, blackboard, (float c, float i, float t, float l, float castc, float casti) => {
        return "node_0.output_patterninput";
      }, (float c, float i, float t, float l, float castc, float casti) => {
        return 10f * LevelScript.d;
      }, (float c, float i, float t, float l, float castc, float casti) => {
        // With c = 10 and i = 3 this gives 360 / 10 * 3 = 108 plus the offset. The division is in
        // floats, so c = 0 gives a non-finite value, not an exception. The (float) unboxing works
        // because angle holds a boxed float.
        return 360f / c * i + (float)angle;
      }, (float c, float i, float t, float l, float castc, float casti) => {
        return LevelScript.rndf ( 20f, 30f );
      }, (float c, float i, float t, float l, float castc, float casti) => {
        return ParticleBulletType.SquareDark;
      }, (float c, float i, float t, float l, float castc, float casti) => {
        return null;
      }, (float c, float i, float t, float l, float castc, float casti) => {
        return null;
      }, (float c, float i, float t, float l, float castc, float casti) => {
        // Same expression as the third slot, so each entry's eighth value equals its third.
        return 360f / c * i + (float)angle;
      }, (float c, float i, float t, float l, float castc, float casti) => {
        return null;
      }, (float c, float i, float t, float l, float castc, float casti) => {
        // 150 is lower than the 200 that Pattern_44 and Pattern_46 pass in this slot.
        return 150f;
      }, (float c, float i, float t, float l, float castc, float casti) => {
        return null;
      }, (float c, float i, float t, float l, float castc, float casti) => {
        return null;
      }, (float c, float i, float t, float l, float castc, float casti) => {
        return new UnityEngine.Color ( 1f, 0.4392157f, 0.105882354f );
      }, (float c, float i, float t, float l, float castc, float casti) => {
        return null;
      }, (float c, float i, float t, float l, float castc, float casti) => {
        return null;
      }, (float c, float i, float t, float l, float castc, float casti) => {
        return null;
      }, (float c, float i, float t, float l, float castc, float casti) => {
        return null;
      }, "node_2.output_bullet(s)"));
    }
    /// <summary>
    /// Takes two inputs: an angle in slot node_0 and the boss value in slot node_1. It then makes
    /// one CreateBulletPolar.Act call that uses the angle for its third and eighth values and a
    /// tenth value that grows with the index.
    /// </summary>
    System.Collections.IEnumerator Pattern_46(float launchTime, Blackboard outboard, InputFunc angle_input, InputFunc boss_input) {
      Blackboard blackboard = new Blackboard();
      // The angle input is subscribed first and goes to node_0; the boss input goes to node_1, so
      // here the boss value is not in node_0 as it is in the other patterns.
      LevelScript.SubscribeInput (outboard, blackboard, angle_input, "node_0.output_patterninput");
      object angle = blackboard.GetValue("node_0.output_patterninput");
      // The lambdas below capture the angle variable itself, so a change that arrives through this
      // handler before they are evaluated is seen by them.
      blackboard.SubscribeForChanges("node_0.output_patterninput", (Blackboard b, object o) => {
        angle = o;
        return;
      });
      // Both inputs are read from the same outboard, each through its own input function.
      LevelScript.SubscribeInput (outboard, blackboard, boss_input, "node_1.output_patterninput");
      object boss = blackboard.GetValue("node_1.output_patterninput");
      blackboard.SubscribeForChanges("node_1.output_patterninput", (Blackboard b, object o) => {
        boss = o;
        return;
      });
      if (launchTime > Game.Music.Time) {
        yield return LevelScript.Wait(launchTime);
      }
      LevelScript.Player.StartCoroutine (CreateBulletPolar.Act ( launchTime, blackboard, (float c, float i, float t, float l, float castc, float casti) => {
        // The source key is node_1 because that is where this pattern put the boss value.
        return "node_1.output_patterninput";
      }, (float c, float i, float t, float l, float castc, float casti) => {
        return LevelScript.d * 4f;
      }, (float c, float i, float t, float l, float castc, float casti) => {
        // Unboxing needs the angle input to supply a boxed float; a null gives a
        // NullReferenceException and a boxed int or double gives an InvalidCastException.
        return (float)angle;
      }, (float c, float i, float t, float l, float castc, float casti) => {
        return 30f;
      }, (float c, float i, float t, float l, float castc, float casti) => {
        return ParticleBulletType.LongSharp;
      }, (float c, float i, float t, float l, float castc, float casti) => {
        return null;
      }, (float c, float i, float t, float l, float castc, float casti) => {
        return null;
      }, (float c, float i, float t, float l, float castc, float casti) => {
        return (float)angle;
      }, (float c, float i, float t, float l, float castc, float casti) => {
        return null;
      }, (float c, float i, float t, float l, float castc, float casti) => {
        // This value rises linearly with the index. With c = 4, i = 0 gives 200 / 4 * 1 + 100 =
        // 150 and i = 3 gives 300, so the values run from 100 + 200 / c up to 300.
        return 200f / c * (i+1f) + 100f;
      }, (float c, float i, float t, float l, float castc, float casti) => {
        return null;
      }, (float c, float i, float t, float l, float castc, float casti) => {
        return null;
      }, (float c, float i, float t, float l, float castc, float casti) => {
        // Apart from the source key and the angle, this call passes only constants: a second value
        // four times LevelScript.d, 30 in the fourth slot, the LongSharp type and this color.
        return new UnityEngine.Color ( 1f, 1f, 0.2f );
      }, (float c, float i, float t, float l, float castc, float casti) => {
        return null;
      }, (float c, float i, float t, float l, float castc, float casti) => {
        return null;
      }, (float c, float i, float t, float l, float castc, float casti) => {
        return null;
      }, (float c, float i, float t, float l, float castc, float casti) => {
        return null;
      }, "node_2.output_bullet(s)"));
    }
  }
}
