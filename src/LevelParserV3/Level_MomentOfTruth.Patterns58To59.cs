/*
 * Schedules one timed stretch of the level against the music clock. Pattern_58 makes a blackboard
 * and, at fixed offsets from launchTime, starts Pattern_59 and several other patterns, handing
 * each the blackboard keys it should read. Pattern_59 creates four enemy groups, two at x ±370·ar
 * and two at y ±320, slides each group inward, and about 30.37 s later starts a second tween on
 * each group. It exposes the groups on the parent board under key names the parent supplies. Each
 * step waits only while its target time is still ahead of Game.Music.Time, then starts a child
 * coroutine without waiting for it, so the offsets also fix when each blackboard key gets written.
 */
using System.Collections;
using UnityEngine;
namespace LevelParserV3 {
    public partial class Level_MomentOfTruth : LevelScript {
        /// <summary>
        /// Runs the section from launchTime: it spawns the four edge groups through Pattern_59,
        /// then starts Pattern_62 four times about 7.4 s apart (0.15, 7.53, 14.90 and 22.32 s),
        /// with Pattern_60, Pattern_67 and Pattern_61 in between, all sharing the board created
        /// below.
        /// </summary>
        private IEnumerator Pattern_58(float launchTime, Blackboard outboard) {
            // Every child started here receives this board, so keys one child writes can be read
            // by the others.
            Blackboard _board = new Blackboard();
            object corner;
            // The handler stores each new node_6.output_value into corner; it is registered before
            // the first yield, so no change published by a child can come before it.
            _board.SubscribeForChanges("node_6.output_value", delegate(Blackboard b, object o) { corner = o; });
            LevelScript.SubscribeVariable(_board, (float c, float i, float t, float l, float castc, float casti) =>  "node_1.output_enemies", (float c, float i, float t, float l, float castc, float casti) =>  "node_7.output_enemies", (float c, float i, float t, float l, float castc, float casti) =>  "node_8.output_enemies", (float c, float i, float t, float l, float castc, float casti) =>  "node_9.output_enemies", (float c, float i, float t, float l, float castc, float casti) =>  null, (float c, float i, float t, float l, float castc, float casti) =>  null, (float c, float i, float t, float l, float castc, float casti) =>  null, (float c, float i, float t, float l, float castc, float casti) =>  null, "node_6.output_value");
            // If the music is already past launchTime, there is no wait; because every later step
            // checks the same way, a late start runs all overdue steps in the same frame.
            if (launchTime > Game.Music.Time)
                yield return Wait(launchTime);
            // Pattern_59 writes its four groups to this board as node_0.output_right, _left, _up
            // and _down. Pattern_60 reads them at 0.82 s, well after they are created at most
            // about 0.001 s in.
            Player.StartCoroutine(Pattern_59(launchTime, _board, "node_0.output_right", "node_0.output_left", "node_0.output_up", "node_0.output_down"));
            // 0.1534 in chain
            if (launchTime + 0.1534118 > Game.Music.Time)
                yield return Wait(launchTime + 0.1534118f);
            Player.StartCoroutine(Pattern_62(launchTime + 0.1534118f, _board, "node_1.output_enemies"));
            // 0.8237 in chain
            if (launchTime + 0.8237304 > Game.Music.Time)
                yield return Wait(launchTime + 0.8237304f);
            // The four keys come in the order down, up, right, left, not the order Pattern_59
            // takes them in, so which group reaches which Pattern_60 slot depends on this order.
            Player.StartCoroutine(Pattern_60(launchTime + 0.8237304f, _board, (float c, float i, float t, float l, float castc, float casti) =>  "node_0.output_down", (float c, float i, float t, float l, float castc, float casti) =>  "node_0.output_up", (float c, float i, float t, float l, float castc, float casti) =>  "node_0.output_right", (float c, float i, float t, float l, float castc, float casti) =>  "node_0.output_left"));
            // 0.8492 in chain
            if (launchTime + 0.8491668 > Game.Music.Time)
                yield return Wait(launchTime + 0.8491668f);
            Player.StartCoroutine(Pattern_67(launchTime + 0.8491668f, _board));
            // 1.7346 in chain
            if (launchTime + 1.734589 > Game.Music.Time)
                yield return Wait(launchTime + 1.734589f);
            // Passed as a lambda so the key can be computed per call; here it is always
            // node_6.output_value.
            Player.StartCoroutine(Pattern_61(launchTime + 1.734589f, _board, (float c, float i, float t, float l, float castc, float casti) =>  "node_6.output_value"));
            // 7.5309 in chain
            if (launchTime + 7.530869 > Game.Music.Time)
                yield return Wait(launchTime + 7.530869f);
            Player.StartCoroutine(Pattern_62(launchTime + 7.530869f, _board, "node_7.output_enemies"));
            // 14.9000 in chain
            if (launchTime + 14.90004 > Game.Music.Time)
                yield return Wait(launchTime + 14.90004f);
            Player.StartCoroutine(Pattern_62(launchTime + 14.90004f, _board, "node_8.output_enemies"));
            // 22.3168 in chain
            if (launchTime + 22.31682 > Game.Music.Time)
                yield return Wait(launchTime + 22.31682f);
            Player.StartCoroutine(Pattern_62(launchTime + 22.31682f, _board, "node_9.output_enemies"));
            // Ends right after starting the last child; the children started above are not
            // awaited.
            yield break;
        }
        /// <summary>
        /// Each *_output argument names a key on outboard. The groups created here are exposed
        /// under those keys, so the caller chooses which names hold the right, left, up and down
        /// groups.
        /// </summary>
        private IEnumerator Pattern_59(float launchTime, Blackboard outboard, string right_output, string left_output, string up_output, string down_output) {
            // Local board for this pattern's node keys; only the four subscribed keys link it to
            // outboard.
            Blackboard _board = new Blackboard();
            // The pairing is right ↔ node_0, left ↔ node_1, up ↔ node_3, down ↔ node_2. This
            // matches the positions below: node_3 sits at y 320 and node_2 at y -320. All four
            // links are made before the first yield, so the creations that follow are already
            // linked.
            LevelScript.SubscribeOutput(outboard, _board, right_output, "node_0.output_enemy(ies)");
            LevelScript.SubscribeOutput(outboard, _board, left_output, "node_1.output_enemy(ies)");
            LevelScript.SubscribeOutput(outboard, _board, up_output, "node_3.output_enemy(ies)");
            LevelScript.SubscribeOutput(outboard, _board, down_output, "node_2.output_enemy(ies)");
            if (launchTime > Game.Music.Time)
                yield return Wait(launchTime);
            // Right group at x 370·ar, spread in y by index. With c = 5 the step is 350/4 = 87.5,
            // so i = 0..4 gives y = -175, -87.5, 0, 87.5, 175. The spread needs c greater than 1.
            Player.StartCoroutine(CreateEnemy.Act(launchTime, _board, (float c, float i, float t, float l, float castc, float casti) =>  5f, (float c, float i, float t, float l, float castc, float casti) =>  EnemyImage.Enemy14, (float c, float i, float t, float l, float castc, float casti) =>  null, (float c, float i, float t, float l, float castc, float casti) =>  HealthType.OnBackground, (float c, float i, float t, float l, float castc, float casti) =>  new Vector2(370 * ar, (350f / (c - 1)) * i - 175), (float c, float i, float t, float l, float castc, float casti) =>  null, (float c, float i, float t, float l, float castc, float casti) =>  null, (float c, float i, float t, float l, float castc, float casti) =>  null, (float c, float i, float t, float l, float castc, float casti) =>  null, (float c, float i, float t, float l, float castc, float casti) =>  null, "node_0.output_enemy(ies)"));
            // 0.0004 in chain
            if (launchTime + 0.0003814697 > Game.Music.Time)
                yield return Wait(launchTime + 0.0003814697f);
            // Same spread as the right group, mirrored to x -370·ar.
            Player.StartCoroutine(CreateEnemy.Act(launchTime + 0.0003814697f, _board, (float c, float i, float t, float l, float castc, float casti) =>  5f, (float c, float i, float t, float l, float castc, float casti) =>  EnemyImage.Enemy14, (float c, float i, float t, float l, float castc, float casti) =>  null, (float c, float i, float t, float l, float castc, float casti) =>  HealthType.OnBackground, (float c, float i, float t, float l, float castc, float casti) =>  new Vector2(-370 * ar, (350f / (c - 1)) * i - 175), (float c, float i, float t, float l, float castc, float casti) =>  null, (float c, float i, float t, float l, float castc, float casti) =>  null, (float c, float i, float t, float l, float castc, float casti) =>  null, (float c, float i, float t, float l, float castc, float casti) =>  null, (float c, float i, float t, float l, float castc, float casti) =>  null, "node_1.output_enemy(ies)"));
            // 0.0005 in chain
            if (launchTime + 0.0004577637 > Game.Music.Time)
                yield return Wait(launchTime + 0.0004577637f);
            // Group at y -320, spread in x. With c = 5 the step is 460/4 = 115, giving x = -230,
            // -115, 0, 115, 230 before scaling by ar.
            Player.StartCoroutine(CreateEnemy.Act(launchTime + 0.0004577637f, _board, (float c, float i, float t, float l, float castc, float casti) =>  5f, (float c, float i, float t, float l, float castc, float casti) =>  EnemyImage.Enemy14, (float c, float i, float t, float l, float castc, float casti) =>  null, (float c, float i, float t, float l, float castc, float casti) =>  HealthType.OnBackground, (float c, float i, float t, float l, float castc, float casti) =>  new Vector2(((460f / (c - 1)) * i - 230) * ar, -320), (float c, float i, float t, float l, float castc, float casti) =>  null, (float c, float i, float t, float l, float castc, float casti) =>  null, (float c, float i, float t, float l, float castc, float casti) =>  null, (float c, float i, float t, float l, float castc, float casti) =>  null, (float c, float i, float t, float l, float castc, float casti) =>  null, "node_2.output_enemy(ies)"));
            // 0.0010 in chain
            if (launchTime + 0.001022279 > Game.Music.Time)
                yield return Wait(launchTime + 0.001022279f);
            // Same x spread as the group above, placed at y 320.
            Player.StartCoroutine(CreateEnemy.Act(launchTime + 0.001022279f, _board, (float c, float i, float t, float l, float castc, float casti) =>  5f, (float c, float i, float t, float l, float castc, float casti) =>  EnemyImage.Enemy14, (float c, float i, float t, float l, float castc, float casti) =>  null, (float c, float i, float t, float l, float castc, float casti) =>  HealthType.OnBackground, (float c, float i, float t, float l, float castc, float casti) =>  new Vector2(((460f / (c - 1)) * i - 230) * ar, 320), (float c, float i, float t, float l, float castc, float casti) =>  null, (float c, float i, float t, float l, float castc, float casti) =>  null, (float c, float i, float t, float l, float castc, float casti) =>  null, (float c, float i, float t, float l, float castc, float casti) =>  null, (float c, float i, float t, float l, float castc, float casti) =>  null, "node_3.output_enemy(ies)"));
            // 0.0805 in chain
            if (launchTime + 0.08050537 > Game.Music.Time)
                yield return Wait(launchTime + 0.08050537f);
            // Starts about 0.08 s after the creations, so node_2.output_enemy(ies) already exists.
            // The relative move (0, 80) takes the y -320 group to y -240, toward the centre.
            Player.StartCoroutine(TweenEnemy.Act(launchTime + 0.08050537f, _board, (float c, float i, float t, float l, float castc, float casti) =>  "node_2.output_enemy(ies)", (float c, float i, float t, float l, float castc, float casti) =>  new Vector2(0, 80), (float c, float i, float t, float l, float castc, float casti) =>  null, (float c, float i, float t, float l, float castc, float casti) =>  null, (float c, float i, float t, float l, float castc, float casti) =>  MoveType.Relative, (float c, float i, float t, float l, float castc, float casti) =>  iTween.EaseType.easeOutBack, "node_4.output_enemy(ies)", 0.7398071f));
            // 0.0826 in chain
            if (launchTime + 0.0826416 > Game.Music.Time)
                yield return Wait(launchTime + 0.0826416f);
            // Moves the left group from x -370·ar by +100, toward the centre.
            Player.StartCoroutine(TweenEnemy.Act(launchTime + 0.0826416f, _board, (float c, float i, float t, float l, float castc, float casti) =>  "node_1.output_enemy(ies)", (float c, float i, float t, float l, float castc, float casti) =>  new Vector2(100, 0), (float c, float i, float t, float l, float castc, float casti) =>  null, (float c, float i, float t, float l, float castc, float casti) =>  null, (float c, float i, float t, float l, float castc, float casti) =>  MoveType.Relative, (float c, float i, float t, float l, float castc, float casti) =>  iTween.EaseType.easeOutBack, "node_5.output_enemy(ies)", 0.7332916f));
            // 0.0847 in chain
            if (launchTime + 0.0847168 > Game.Music.Time)
                yield return Wait(launchTime + 0.0847168f);
            // Moves the y 320 group to y 240. The trailing floats on the four entry tweens differ
            // slightly (0.729 to 0.742).
            Player.StartCoroutine(TweenEnemy.Act(launchTime + 0.0847168f, _board, (float c, float i, float t, float l, float castc, float casti) =>  "node_3.output_enemy(ies)", (float c, float i, float t, float l, float castc, float casti) =>  new Vector2(0, -80), (float c, float i, float t, float l, float castc, float casti) =>  null, (float c, float i, float t, float l, float castc, float casti) =>  null, (float c, float i, float t, float l, float castc, float casti) =>  MoveType.Relative, (float c, float i, float t, float l, float castc, float casti) =>  iTween.EaseType.easeOutBack, "node_6.output_enemy(ies)", 0.7419891f));
            // 0.0848 in chain
            if (launchTime + 0.08482361 > Game.Music.Time)
                yield return Wait(launchTime + 0.08482361f);
            // Moves the right group from x 370·ar by -100; this and the three tweens above each
            // write a new key, node_4 to node_7.
            Player.StartCoroutine(TweenEnemy.Act(launchTime + 0.08482361f, _board, (float c, float i, float t, float l, float castc, float casti) =>  "node_0.output_enemy(ies)", (float c, float i, float t, float l, float castc, float casti) =>  new Vector2(-100, 0), (float c, float i, float t, float l, float castc, float casti) =>  null, (float c, float i, float t, float l, float castc, float casti) =>  null, (float c, float i, float t, float l, float castc, float casti) =>  MoveType.Relative, (float c, float i, float t, float l, float castc, float casti) =>  iTween.EaseType.easeOutBack, "node_7.output_enemy(ies)", 0.7288055f));
            // 30.3656 in chain
            if (launchTime + 30.36563 > Game.Music.Time)
                yield return Wait(launchTime + 30.36563f);
            // About 30 s later each group gets a second tween in Absolute mode with easeInBack, no
            // Vector2, and 0f in the fourth slot, which the entry tweens left null. These read the
            // creation keys, not node_4 to node_7, and write node_13 to node_16.
            Player.StartCoroutine(TweenEnemy.Act(launchTime + 30.36563f, _board, (float c, float i, float t, float l, float castc, float casti) =>  "node_3.output_enemy(ies)", (float c, float i, float t, float l, float castc, float casti) =>  null, (float c, float i, float t, float l, float castc, float casti) =>  null, (float c, float i, float t, float l, float castc, float casti) =>  0f, (float c, float i, float t, float l, float castc, float casti) =>  MoveType.Absolute, (float c, float i, float t, float l, float castc, float casti) =>  iTween.EaseType.easeInBack, "node_13.output_enemy(ies)", 0.6878967f));
            // 30.3687 in chain
            if (launchTime + 30.36874 > Game.Music.Time)
                yield return Wait(launchTime + 30.36874f);
            Player.StartCoroutine(TweenEnemy.Act(launchTime + 30.36874f, _board, (float c, float i, float t, float l, float castc, float casti) =>  "node_0.output_enemy(ies)", (float c, float i, float t, float l, float castc, float casti) =>  null, (float c, float i, float t, float l, float castc, float casti) =>  null, (float c, float i, float t, float l, float castc, float casti) =>  0f, (float c, float i, float t, float l, float castc, float casti) =>  MoveType.Absolute, (float c, float i, float t, float l, float castc, float casti) =>  iTween.EaseType.easeInBack, "node_14.output_enemy(ies)", 0.6769867f));
            // 30.3698 in chain
            if (launchTime + 30.36984 > Game.Music.Time)
                yield return Wait(launchTime + 30.36984f);
            Player.StartCoroutine(TweenEnemy.Act(launchTime + 30.36984f, _board, (float c, float i, float t, float l, float castc, float casti) =>  "node_2.output_enemy(ies)", (float c, float i, float t, float l, float castc, float casti) =>  null, (float c, float i, float t, float l, float castc, float casti) =>  null, (float c, float i, float t, float l, float castc, float casti) =>  0f, (float c, float i, float t, float l, float castc, float casti) =>  MoveType.Absolute, (float c, float i, float t, float l, float castc, float casti) =>  iTween.EaseType.easeInBack, "node_15.output_enemy(ies)", 0.6813965f));
            // 30.3710 in chain
            if (launchTime + 30.37095 > Game.Music.Time)
                yield return Wait(launchTime + 30.37095f);
            Player.StartCoroutine(TweenEnemy.Act(launchTime + 30.37095f, _board, (float c, float i, float t, float l, float castc, float casti) =>  "node_1.output_enemy(ies)", (float c, float i, float t, float l, float castc, float casti) =>  null, (float c, float i, float t, float l, float castc, float casti) =>  null, (float c, float i, float t, float l, float castc, float casti) =>  0f, (float c, float i, float t, float l, float castc, float casti) =>  MoveType.Absolute, (float c, float i, float t, float l, float castc, float casti) =>  iTween.EaseType.easeInBack, "node_16.output_enemy(ies)", 0.6813507f));
            // Returns once the four closing tweens are started, so this coroutine does not wait
            // for them to finish.
            yield break;
        }
    }
}
