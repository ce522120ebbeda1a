/*
 * Schedules a level section's bullet and enemy patterns as coroutines, each timed against
 * Music.Time. Each pattern makes its own Blackboard and pulls its inputs from the caller's board
 * through SubscribeInput. It keeps local copies of those inputs current with SubscribeForChanges
 * callbacks. It then steps through fixed offsets from launchTime, waiting for each one before it
 * starts an action coroutine on Player. Actions publish results under the string names given as
 * their last argument, and later steps such as tweens and destroys pass those names back in.
 * Pattern_13 drives the sequence, and Pattern_12 fires Pattern_11 four times.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using LevelParserV3;
using static Game;

namespace LevelParserV3
{
  public partial class Level_Infiltration : LevelScript
  {
    /// <summary>
    /// Fires one ring of bullets around a short-lived anchor bullet: it creates the anchor, casts
    /// polar bullets from it, then destroys it. The three inputs become the ring radius, bullet
    /// colour and bullet type.
    /// </summary>
    private IEnumerator Pattern_11(float launchTime, Blackboard outboard, InputFunc radius_input, InputFunc bulletcolor_input, InputFunc bullettype_input)
    {
      // A fresh board per call keeps the output names below from clashing with another running
      // copy of this pattern or with the caller's board.
      Blackboard blackboard = new Blackboard();
      // Reading the value right after subscribing gives the initial radius. The change callback on
      // the next line keeps the captured local current, so lambdas that read radius later see
      // later updates.
      SubscribeInput(outboard, blackboard, radius_input, "node_0.output_patterninput");
      object radius = blackboard.GetValue("node_0.output_patterninput");
      blackboard.SubscribeForChanges("node_0.output_patterninput", (Action<Blackboard, object>) ((b, o) => radius = o));
      SubscribeInput(outboard, blackboard, bulletcolor_input, "node_1.output_patterninput");
      object bulletcolor = blackboard.GetValue("node_1.output_patterninput");
      blackboard.SubscribeForChanges("node_1.output_patterninput", (Action<Blackboard, object>) ((b, o) => bulletcolor = o));
      SubscribeInput(outboard, blackboard, bullettype_input, "node_2.output_patterninput");
      object bullettype = blackboard.GetValue("node_2.output_patterninput");
      blackboard.SubscribeForChanges("node_2.output_patterninput", (Action<Blackboard, object>) ((b, o) => bullettype = o));
      // Both Range bounds come from constant InputFuncs evaluated through the board, so this is a
      // float in [0, 360]. It is drawn once per call, before any wait, so every bullet of this
      // ring shares it.
      object angle = (object) UnityEngine.Random.Range((float) blackboard.GetValue((InputFunc) ((c, i, t, l, castc, casti) => (object) 0.0f)), (float) blackboard.GetValue((InputFunc) ((c, i, t, l, castc, casti) => (object) 360f)));
      // Publishes the drawn angle on the board under its node name.
      blackboard.SetValue("node_3.output_value", angle);
      // The wait is only yielded when the start time is still ahead. If the coroutine starts late,
      // the step fires at once rather than waiting.
      if ((double) launchTime > (double) Music.Time)
        yield return (object) Wait(launchTime);
      // The anchor bullet is created at the origin, and its output name node_4 is what the next
      // two steps look up.
      Player.StartCoroutine(CreateBulletCartesian.Act(launchTime, blackboard, (InputFunc) ((c, i, t, l, castc, casti) => (object) new Vector2(0.0f, 0.0f)), (InputFunc) ((c, i, t, l, castc, casti) => (object) 1f), (InputFunc) ((c, i, t, l, castc, casti) => (object) new Vector2(0.0f, 150f)), (InputFunc) ((c, i, t, l, castc, casti) => (object) ParticleBulletType.Smallest), (InputFunc) ((c, i, t, l, castc, casti) => (object) null), (InputFunc) ((c, i, t, l, castc, casti) => (object) null), (InputFunc) ((c, i, t, l, castc, casti) => (object) null), (InputFunc) ((c, i, t, l, castc, casti) => (object) null), (InputFunc) ((c, i, t, l, castc, casti) => (object) null), (InputFunc) ((c, i, t, l, castc, casti) => (object) null), (InputFunc) ((c, i, t, l, castc, casti) => (object) null), (InputFunc) ((c, i, t, l, castc, casti) => (object) new Color(1f, 0.0f, 0.0f)), (InputFunc) ((c, i, t, l, castc, casti) => (object) null), (InputFunc) ((c, i, t, l, castc, casti) => (object) null), (InputFunc) ((c, i, t, l, castc, casti) => (object) null), (InputFunc) ((c, i, t, l, castc, casti) => (object) null), "node_4.output_bullet(s)"));
      // The anchor must exist before the polar step reads node_4, so this offset is kept larger
      // than zero. Reordering these steps would leave nothing to cast from.
      if ((double) launchTime + 0.0009078979 > (double) Music.Time)
        yield return (object) Wait(launchTime + 0.0009078979f);
      // Bullet i is placed at angle + 360 / c * i, and its direction adds a further 180. For
      // example, with angle 10, c = 8 and i = 2, the position angle is 100 and the direction is
      // 280. The radius lambda unboxes the captured object, so a value stored as anything other
      // than a boxed float throws InvalidCastException. Colour and type are passed as the board
      // key names of this pattern's inputs rather than as values.
      Player.StartCoroutine(CreateBulletPolar.Act(launchTime + 0.0009078979f, blackboard, (InputFunc) ((c, i, t, l, castc, casti) => (object) "node_4.output_bullet(s)"), (InputFunc) ((c, i, t, l, castc, casti) => (object) (5f * d - 3f)), (InputFunc) ((c, i, t, l, castc, casti) => (object) ((float) angle + 360f / c * i)), (InputFunc) ((c, i, t, l, castc, casti) => (object) (float) radius), (InputFunc) ((c, i, t, l, castc, casti) => (object) "node_2.output_patterninput"), (InputFunc) ((c, i, t, l, castc, casti) => (object) null), (InputFunc) ((c, i, t, l, castc, casti) => (object) BulletSpace.Caster), (InputFunc) ((c, i, t, l, castc, casti) => (object) ((float) angle + 360f / c * i + 180f)), (InputFunc) ((c, i, t, l, castc, casti) => (object) null), (InputFunc) ((c, i, t, l, castc, casti) => (object) (float) (150.0 + 37.5 * (double) d)), (InputFunc) ((c, i, t, l, castc, casti) => (object) null), (InputFunc) ((c, i, t, l, castc, casti) => (object) null), (InputFunc) ((c, i, t, l, castc, casti) => (object) "node_1.output_patterninput"), (InputFunc) ((c, i, t, l, castc, casti) => (object) null), (InputFunc) ((c, i, t, l, castc, casti) => (object) null), (InputFunc) ((c, i, t, l, castc, casti) => (object) null), (InputFunc) ((c, i, t, l, castc, casti) => (object) null), "node_6.output_bullet(s)"));
      if ((double) launchTime + 0.009220123 > (double) Music.Time)
        yield return (object) Wait(launchTime + 0.009220123f);
      // Removing the anchor about 9 ms after launch means node_4 only lives long enough for the
      // ring to be cast from it.
      Player.StartCoroutine(DestroyBullet.Act(launchTime + 0.009220123f, blackboard, (InputFunc) ((c, i, t, l, castc, casti) => (object) "node_4.output_bullet(s)"), (InputFunc) ((c, i, t, l, castc, casti) => (object) DestroyType.Immediate)));
    }

    /// <summary>
    /// Repeats Pattern_11 four times, about 0.2 s apart, with the same radius and colour. The
    /// bullet type is fixed to Smallest.
    /// </summary>
    private IEnumerator Pattern_12(float launchTime, Blackboard outboard, InputFunc bulletcolor_input, InputFunc radius_input)
    {
      Blackboard blackboard = new Blackboard();
      SubscribeInput(outboard, blackboard, bulletcolor_input, "node_0.output_patterninput");
      object bulletcolor = blackboard.GetValue("node_0.output_patterninput");
      blackboard.SubscribeForChanges("node_0.output_patterninput", (Action<Blackboard, object>) ((b, o) => bulletcolor = o));
      SubscribeInput(outboard, blackboard, radius_input, "node_1.output_patterninput");
      object radius = blackboard.GetValue("node_1.output_patterninput");
      blackboard.SubscribeForChanges("node_1.output_patterninput", (Action<Blackboard, object>) ((b, o) => radius = o));
      // This pattern's own board is passed as outboard, so each Pattern_11 subscribes to keys on
      // this board rather than the caller's.
      if ((double) launchTime > (double) Music.Time)
        yield return (object) Wait(launchTime);
      // The radius lambda reads the captured local when invoked, so each burst uses the radius
      // current at that moment. The colour is passed as the key string node_0, under which this
      // board holds the colour input.
      Player.StartCoroutine(Pattern_11(launchTime, blackboard, (InputFunc) ((c, i, t, l, castc, casti) => (object) (float) radius), (InputFunc) ((c, i, t, l, castc, casti) => (object) "node_0.output_patterninput"), (InputFunc) ((c, i, t, l, castc, casti) => (object) ParticleBulletType.Smallest)));
      // Each later burst gets its own randomly drawn ring angle, because Pattern_11 draws a new
      // one per call.
      if ((double) launchTime + 0.1964073 > (double) Music.Time)
        yield return (object) Wait(launchTime + 0.1964073f);
      Player.StartCoroutine(Pattern_11(launchTime + 0.1964073f, blackboard, (InputFunc) ((c, i, t, l, castc, casti) => (object) (float) radius), (InputFunc) ((c, i, t, l, castc, casti) => (object) "node_0.output_patterninput"), (InputFunc) ((c, i, t, l, castc, casti) => (object) ParticleBulletType.Smallest)));
      if ((double) launchTime + 0.3952713 > (double) Music.Time)
        yield return (object) Wait(launchTime + 0.3952713f);
      Player.StartCoroutine(Pattern_11(launchTime + 0.3952713f, blackboard, (InputFunc) ((c, i, t, l, castc, casti) => (object) (float) radius), (InputFunc) ((c, i, t, l, castc, casti) => (object) "node_0.output_patterninput"), (InputFunc) ((c, i, t, l, castc, casti) => (object) ParticleBulletType.Smallest)));
      if ((double) launchTime + 0.5939942 > (double) Music.Time)
        yield return (object) Wait(launchTime + 0.5939942f);
      Player.StartCoroutine(Pattern_11(launchTime + 0.5939942f, blackboard, (InputFunc) ((c, i, t, l, castc, casti) => (object) (float) radius), (InputFunc) ((c, i, t, l, castc, casti) => (object) "node_0.output_patterninput"), (InputFunc) ((c, i, t, l, castc, casti) => (object) ParticleBulletType.Smallest)));
    }

    /// <summary>
    /// Plays this section's timeline on a board with no inputs. It alternates Pattern_14 enemies
    /// between flip 1 and flip -1, interleaved with Pattern_15, Pattern_41 and Pattern_18, across
    /// roughly 19.7 s.
    /// </summary>
    private IEnumerator Pattern_13(float launchTime, Blackboard outboard)
    {
      Blackboard blackboard = new Blackboard();
      // Every call below uses the same board, so any names the sub-patterns publish there share
      // one namespace.
      if ((double) launchTime > (double) Music.Time)
        yield return (object) Wait(launchTime);
      // Pattern_15 also takes a ±1 argument, flipping with the same rhythm as the enemy sides
      // below.
      Player.StartCoroutine(Pattern_15(launchTime, blackboard, (InputFunc) ((c, i, t, l, castc, casti) => (object) 1f)));
      if ((double) launchTime + 0.002952904 > (double) Music.Time)
        yield return (object) Wait(launchTime + 0.002952904f);
      // Every Pattern_14 call here uses speed 100 and the same colour; only the flip value changes
      // between 1 and -1.
      Player.StartCoroutine(Pattern_14(launchTime + 0.002952904f, blackboard, (InputFunc) ((c, i, t, l, castc, casti) => (object) 1f), (InputFunc) ((c, i, t, l, castc, casti) => (object) 100f), (InputFunc) ((c, i, t, l, castc, casti) => (object) new Color(0.08235294f, 0.56078434f, 0.0627451f))));
      if ((double) launchTime + 0.4634098 > (double) Music.Time)
        yield return (object) Wait(launchTime + 0.4634098f);
      // Each Pattern_41 follows its Pattern_14 by about 0.46 s.
      Player.StartCoroutine(Pattern_41(launchTime + 0.4634098f, blackboard));
      if ((double) launchTime + 3.205743 > (double) Music.Time)
        yield return (object) Wait(launchTime + 3.205743f);
      // This second enemy spawns on the mirrored side, about 3.2 s after the first, when the first
      // is already near its exit tween.
      Player.StartCoroutine(Pattern_14(launchTime + 3.205743f, blackboard, (InputFunc) ((c, i, t, l, castc, casti) => (object) -1f), (InputFunc) ((c, i, t, l, castc, casti) => (object) 100f), (InputFunc) ((c, i, t, l, castc, casti) => (object) new Color(0.08235294f, 0.56078434f, 0.0627451f))));
      if ((double) launchTime + 3.662453 > (double) Music.Time)
        yield return (object) Wait(launchTime + 3.662453f);
      Player.StartCoroutine(Pattern_41(launchTime + 3.662453f, blackboard));
      if ((double) launchTime + 3.680466 > (double) Music.Time)
        yield return (object) Wait(launchTime + 3.680466f);
      // Pattern_18 is only started after the flip -1 enemy, three times in all.
      Player.StartCoroutine(Pattern_18(launchTime + 3.680466f, blackboard));
      if ((double) launchTime + 6.396431 > (double) Music.Time)
        yield return (object) Wait(launchTime + 6.396431f);
      Player.StartCoroutine(Pattern_15(launchTime + 6.396431f, blackboard, (InputFunc) ((c, i, t, l, castc, casti) => (object) -1f)));
      if ((double) launchTime + 6.401978 > (double) Music.Time)
        yield return (object) Wait(launchTime + 6.401978f);
      Player.StartCoroutine(Pattern_14(launchTime + 6.401978f, blackboard, (InputFunc) ((c, i, t, l, castc, casti) => (object) 1f), (InputFunc) ((c, i, t, l, castc, casti) => (object) 100f), (InputFunc) ((c, i, t, l, castc, casti) => (object) new Color(0.08235294f, 0.56078434f, 0.0627451f))));
      if ((double) launchTime + 6.870789 > (double) Music.Time)
        yield return (object) Wait(launchTime + 6.870789f);
      Player.StartCoroutine(Pattern_41(launchTime + 6.870789f, blackboard));
      if ((double) launchTime + 9.61805 > (double) Music.Time)
        yield return (object) Wait(launchTime + 9.61805f);
      Player.StartCoroutine(Pattern_14(launchTime + 9.61805f, blackboard, (InputFunc) ((c, i, t, l, castc, casti) => (object) -1f), (InputFunc) ((c, i, t, l, castc, casti) => (object) 100f), (InputFunc) ((c, i, t, l, castc, casti) => (object) new Color(0.08235294f, 0.56078434f, 0.0627451f))));
      if ((double) launchTime + 10.06332 > (double) Music.Time)
        yield return (object) Wait(launchTime + 10.06332f);
      Player.StartCoroutine(Pattern_41(launchTime + 10.06332f, blackboard));
      if ((double) launchTime + 10.06538 > (double) Music.Time)
        yield return (object) Wait(launchTime + 10.06538f);
      Player.StartCoroutine(Pattern_18(launchTime + 10.06538f, blackboard));
      if ((double) launchTime + 12.7835 > (double) Music.Time)
        yield return (object) Wait(launchTime + 12.7835f);
      Player.StartCoroutine(Pattern_15(launchTime + 12.7835f, blackboard, (InputFunc) ((c, i, t, l, castc, casti) => (object) 1f)));
      if ((double) launchTime + 12.80765 > (double) Music.Time)
        yield return (object) Wait(launchTime + 12.80765f);
      Player.StartCoroutine(Pattern_14(launchTime + 12.80765f, blackboard, (InputFunc) ((c, i, t, l, castc, casti) => (object) 1f), (InputFunc) ((c, i, t, l, castc, casti) => (object) 100f), (InputFunc) ((c, i, t, l, castc, casti) => (object) new Color(0.08235294f, 0.56078434f, 0.0627451f))));
      if ((double) launchTime + 13.12032 > (double) Music.Time)
        yield return (object) Wait(launchTime + 13.12032f);
      Player.StartCoroutine(Pattern_41(launchTime + 13.12032f, blackboard));
      if ((double) launchTime + 15.9972 > (double) Music.Time)
        yield return (object) Wait(launchTime + 15.9972f);
      Player.StartCoroutine(Pattern_14(launchTime + 15.9972f, blackboard, (InputFunc) ((c, i, t, l, castc, casti) => (object) -1f), (InputFunc) ((c, i, t, l, castc, casti) => (object) 100f), (InputFunc) ((c, i, t, l, castc, casti) => (object) new Color(0.08235294f, 0.56078434f, 0.0627451f))));
      if ((double) launchTime + 16.46947 > (double) Music.Time)
        yield return (object) Wait(launchTime + 16.46947f);
      Player.StartCoroutine(Pattern_41(launchTime + 16.46947f, blackboard));
      if ((double) launchTime + 16.47772 > (double) Music.Time)
        yield return (object) Wait(launchTime + 16.47772f);
      Player.StartCoroutine(Pattern_18(launchTime + 16.47772f, blackboard));
      if ((double) launchTime + 19.19338 > (double) Music.Time)
        yield return (object) Wait(launchTime + 19.19338f);
      Player.StartCoroutine(Pattern_14(launchTime + 19.19338f, blackboard, (InputFunc) ((c, i, t, l, castc, casti) => (object) 1f), (InputFunc) ((c, i, t, l, castc, casti) => (object) 100f), (InputFunc) ((c, i, t, l, castc, casti) => (object) new Color(0.08235294f, 0.56078434f, 0.0627451f))));
      if ((double) launchTime + 19.20647 > (double) Music.Time)
        yield return (object) Wait(launchTime + 19.20647f);
      // In this last group the enemy comes before Pattern_15, the reverse of the earlier groups.
      Player.StartCoroutine(Pattern_15(launchTime + 19.20647f, blackboard, (InputFunc) ((c, i, t, l, castc, casti) => (object) -1f)));
      if ((double) launchTime + 19.65143 > (double) Music.Time)
        yield return (object) Wait(launchTime + 19.65143f);
      Player.StartCoroutine(Pattern_41(launchTime + 19.65143f, blackboard));
    }

    /// <summary>
    /// Brings one enemy in from the side given by flipx, has it spray bullets, moves it back out,
    /// and then removes it. The board keys node_1 to node_3 hold flipx, speed and colour.
    /// </summary>
    private IEnumerator Pattern_14(float launchTime, Blackboard outboard, InputFunc flipx_input, InputFunc speed_input, InputFunc color_input)
    {
      // Later actions find the enemy through the name node_0 on this board, so each call needs its
      // own board to keep enemies from different calls apart.
      Blackboard blackboard = new Blackboard();
      SubscribeInput(outboard, blackboard, flipx_input, "node_1.output_patterninput");
      object flipx = blackboard.GetValue("node_1.output_patterninput");
      // flipx and speed are later unboxed with (float), so the inputs must supply boxed floats; a
      // boxed int would throw InvalidCastException.
      blackboard.SubscribeForChanges("node_1.output_patterninput", (Action<Blackboard, object>) ((b, o) => flipx = o));
      SubscribeInput(outboard, blackboard, speed_input, "node_2.output_patterninput");
      object speed = blackboard.GetValue("node_2.output_patterninput");
      blackboard.SubscribeForChanges("node_2.output_patterninput", (Action<Blackboard, object>) ((b, o) => speed = o));
      SubscribeInput(outboard, blackboard, color_input, "node_3.output_patterninput");
      object color = blackboard.GetValue("node_3.output_patterninput");
      blackboard.SubscribeForChanges("node_3.output_patterninput", (Action<Blackboard, object>) ((b, o) => color = o));
      // All waits below are measured from launchTime, so a late start skips straight to the steps
      // already due.
      if ((double) launchTime > (double) Music.Time)
        yield return (object) Wait(launchTime);
      // The spawn x is (-180 * ar - 150 * (ar - 1)) * flipx and y is 180. For example, with ar = 1
      // the x is -180 when flipx is 1 and 180 when flipx is -1, giving mirror-image spawns.
      Player.StartCoroutine(CreateEnemy.Act(launchTime, blackboard, (InputFunc) ((c, i, t, l, castc, casti) => (object) 1f), (InputFunc) ((c, i, t, l, castc, casti) => (object) EnemyImage.Enemy12), (InputFunc) ((c, i, t, l, castc, casti) => (object) 1500f), (InputFunc) ((c, i, t, l, castc, casti) => (object) HealthType.Normal), (InputFunc) ((c, i, t, l, castc, casti) => (object) new Vector2((-180f * ar - 150f * (ar - 1f)) * (float) flipx, 180f)), (InputFunc) ((c, i, t, l, castc, casti) => (object) null), (InputFunc) ((c, i, t, l, castc, casti) => (object) new Vector2(0.0f, 0.0f)), (InputFunc) ((c, i, t, l, castc, casti) => (object) null), (InputFunc) ((c, i, t, l, castc, casti) => (object) 3f), (InputFunc) ((c, i, t, l, castc, casti) => (object) -5f), "node_0.output_enemy(ies)"));
      if ((double) launchTime + 0.03374481 > (double) Music.Time)
        yield return (object) Wait(launchTime + 0.03374481f);
      // Tweens the enemy published as node_0 with easeOutBack, about 34 ms after creation so that
      // the enemy exists first.
      Player.StartCoroutine(TweenEnemy.Act(launchTime + 0.03374481f, blackboard, (InputFunc) ((c, i, t, l, castc, casti) => (object) "node_0.output_enemy(ies)"), (InputFunc) ((c, i, t, l, castc, casti) => (object) null), (InputFunc) ((c, i, t, l, castc, casti) => (object) null), (InputFunc) ((c, i, t, l, castc, casti) => (object) 1f), (InputFunc) ((c, i, t, l, castc, casti) => (object) MoveType.Absolute), (InputFunc) ((c, i, t, l, castc, casti) => (object) iTween.EaseType.easeOutBack), "node_4.output_enemy(ies)", 0.4185638f));
      if ((double) launchTime + 0.4711685 > (double) Music.Time)
        yield return (object) Wait(launchTime + 0.4711685f);
      // Casts from the enemy on an interval while the lambdas scale with t. With speed 100, the
      // speed expression speed * t + speed gives 100 at t = 0 and 200 at t = 1. Another argument
      // is t * (50 + 50 * d), which is zero at t = 0. Each bullet gets its own rndf(0, 360) angle.
      // The colour goes in as the key name node_3 rather than as a value.
      Player.StartCoroutine(CreateBulletPolarInterval.Act(launchTime + 0.4711685f, blackboard, (InputFunc) ((c, i, t, l, castc, casti) => (object) "node_0.output_enemy(ies)"), (InputFunc) ((c, i, t, l, castc, casti) => (object) 0.04f), (InputFunc) ((c, i, t, l, castc, casti) => (object) (float) (1.0 + (double) t * (2.0 * (double) d - 1.0))), (InputFunc) ((c, i, t, l, castc, casti) => (object) rndf(0.0f, 360f)), (InputFunc) ((c, i, t, l, castc, casti) => (object) (float) ((double) t * (50.0 + 50.0 * (double) d))), (InputFunc) ((c, i, t, l, castc, casti) => (object) ParticleBulletType.SmallSharp), (InputFunc) ((c, i, t, l, castc, casti) => (object) BulletSpace.CasterToPlayer), (InputFunc) ((c, i, t, l, castc, casti) => (object) BulletSpace.Caster), (InputFunc) ((c, i, t, l, castc, casti) => (object) null), (InputFunc) ((c, i, t, l, castc, casti) => (object) null), (InputFunc) ((c, i, t, l, castc, casti) => (object) ((float) speed * t + (float) speed)), (InputFunc) ((c, i, t, l, castc, casti) => (object) null), (InputFunc) ((c, i, t, l, castc, casti) => (object) null), (InputFunc) ((c, i, t, l, castc, casti) => (object) "node_3.output_patterninput"), (InputFunc) ((c, i, t, l, castc, casti) => (object) null), (InputFunc) ((c, i, t, l, castc, casti) => (object) null), (InputFunc) ((c, i, t, l, castc, casti) => (object) null), (InputFunc) ((c, i, t, l, castc, casti) => (object) 1f), "node_5.output_bullet(s)", 0.5776978f));
      if ((double) launchTime + 3.500389 > (double) Music.Time)
        yield return (object) Wait(launchTime + 3.500389f);
      // The second tween uses 0 where the first used 1, and easeInBack, starting about 3.5 s after
      // launch.
      Player.StartCoroutine(TweenEnemy.Act(launchTime + 3.500389f, blackboard, (InputFunc) ((c, i, t, l, castc, casti) => (object) "node_0.output_enemy(ies)"), (InputFunc) ((c, i, t, l, castc, casti) => (object) null), (InputFunc) ((c, i, t, l, castc, casti) => (object) null), (InputFunc) ((c, i, t, l, castc, casti) => (object) 0.0f), (InputFunc) ((c, i, t, l, castc, casti) => (object) MoveType.Absolute), (InputFunc) ((c, i, t, l, castc, casti) => (object) iTween.EaseType.easeInBack), "node_7.output_enemy(ies)", 0.7009506f));
      if ((double) launchTime + 4.228569 > (double) Music.Time)
        yield return (object) Wait(launchTime + 4.228569f);
      // Destroying about 0.73 s after the exit tween began removes node_0 after it has moved away.
      Player.StartCoroutine(DestroyEnemy.Act(launchTime + 4.228569f, blackboard, (InputFunc) ((c, i, t, l, castc, casti) => (object) "node_0.output_enemy(ies)"), (InputFunc) ((c, i, t, l, castc, casti) => (object) DestroyType.Immediate)));
    }
  }
}
