global using InputFunc = System.Func<float, float, float, float, float, float, object>;

using System;
using System.Collections;
using System.Collections.Generic;
using LevelParserV3;
using UnityEngine;

/// <summary>
/// Base of the level scripts (namespace LevelParserV3) and the runtime they call. Every pattern is a
/// coroutine on Player that waits on the music clock; patterns and actions pass values to each other
/// through blackboards, by key ("node_N.output_name").
/// </summary>
public class LevelScript
{
	/// <summary>
	/// The behaviour that runs every pattern and action coroutine: the Game scene's LevelPlayer.
	/// </summary>
	public static MonoBehaviour Player;

	/// <summary>
	/// Difficulty, 1 (casual) to 4 (badass).
	/// </summary>
	public static float d = 1f;

	/// <summary>
	/// Screen width against the 640-unit reference width; level x positions are multiplied by it.
	/// </summary>
	public static float ar = 1f;

	/// <summary>
	/// Half the screen width in world units.
	/// </summary>
	public static float shw = 320f;

	/// <summary>
	/// Name of the level's music clip; every cue time of the level is a position in it.
	/// </summary>
	protected virtual string ClipName {
		get { return null; }
	}

	/// <summary>
	/// Starts the level's music and its root pattern.
	/// </summary>
	protected virtual void StartLevel() {
	}

	public void Launch() {
		StartLevel();
	}

	/// <summary>
	/// Waits until the music clock reaches songTime, an absolute position in the track.
	/// </summary>
	public static IEnumerator Wait(float songTime) {
		while (Game.Music.Time < songTime) {
			yield return null;
		}
	}

	/// <summary>
	/// A random number in [min, max], drawn anew on every call.
	/// </summary>
	public static float rndf(float min, float max) {
		return UnityEngine.Random.Range(min, max);
	}

	/// <summary>
	/// The group x falls in when counted in groups of n: floor(x / n).
	/// </summary>
	public static float toint(float x, float n) {
		return Mathf.Floor(x / n);
	}

	/// <summary>
	/// Sine with a period of 1, so a normalised time t runs one full swing.
	/// </summary>
	public static float sint(float x) {
		return Mathf.Sin(x * 2f * Mathf.PI);
	}

	/// <summary>
	/// Binds a pattern input to localKey on the pattern's own board. When the input names a key on
	/// the caller's board, its value is copied now and again on each change; any other value is set
	/// as it is.
	/// </summary>
	public static void SubscribeInput(Blackboard outboard, Blackboard local, InputFunc input, string localKey) {
		object value = input == null ? null : input(0f, 0f, 0f, 0f, 0f, 0f);
		string key = value as string;
		if (outboard != null && Blackboard.IsKey(key)) {
			outboard.SubscribeForChanges(key, (b, o) => local.SetValue(localKey, o));
			value = outboard.GetValue(key);
		}
		local.SetValue(localKey, value);
	}

	/// <summary>
	/// Forwards each later change of localKey to outputName on the caller's board, adding its
	/// elements to those already there: runs started with the same output name fill one set.
	/// </summary>
	public static void SubscribeOutput(Blackboard outboard, Blackboard local, string outputName, string localKey) {
		if (outboard != null && outputName != null) {
			local.SubscribeForChanges(localKey, (b, o) => {
				List<object> elements = Blackboard.Elements(outboard.GetValue(outputName));
				foreach (object element in Blackboard.Elements(o)) {
					if (!elements.Contains(element)) {
						elements.Add(element);
					}
				}
				outboard.SetValue(outputName, elements);
			});
		}
	}

	/// <summary>
	/// targetKey holds the values set under the named keys together, in the order of the keys, and
	/// is rebuilt whenever one of them changes.
	/// </summary>
	public static void SubscribeVariable(Blackboard b, InputFunc k0, InputFunc k1, InputFunc k2, InputFunc k3, InputFunc k4, InputFunc k5, InputFunc k6, InputFunc k7, string targetKey) {
		Join(b, Keys(k0, k1, k2, k3, k4, k5, k6, k7), targetKey, false);
	}

	/// <summary>
	/// The same, flattened: targetKey holds one list of the elements under the named keys.
	/// </summary>
	public static void SubscribeListVariable(Blackboard b, InputFunc k0, InputFunc k1, InputFunc k2, InputFunc k3, InputFunc k4, InputFunc k5, InputFunc k6, InputFunc k7, string targetKey) {
		Join(b, Keys(k0, k1, k2, k3, k4, k5, k6, k7), targetKey, true);
	}

	static void Join(Blackboard b, List<string> keys, string targetKey, bool flatten) {
		Action<Blackboard, object> gather = (board, o) => {
			var list = new List<object>();
			foreach (string key in keys) {
				object value = board.GetValue(key);
				if (flatten) {
					list.AddRange(Blackboard.Elements(value));
				} else if (value != null) {
					list.Add(value);
				}
			}
			board.SetValue(targetKey, list);
		};
		foreach (string key in keys) {
			b.SubscribeForChanges(key, gather);
		}
		gather(b, null);
	}

	static List<string> Keys(params InputFunc[] inputs) {
		var keys = new List<string>();
		foreach (InputFunc input in inputs) {
			string key = input == null ? null : input(0f, 0f, 0f, 0f, 0f, 0f) as string;
			if (key != null) {
				keys.Add(key);
			}
		}
		return keys;
	}

	// The helpers below are shared by the level actions.

	/// <summary>
	/// A number from an input's value; fallback when it is null or not a number.
	/// </summary>
	internal static float Number(object value, float fallback) {
		return value is IConvertible && !(value is string) ? Convert.ToSingle(value) : fallback;
	}

	/// <summary>
	/// How many elements a count input asks for: rounded, never below 0.
	/// </summary>
	internal static int Count(object value) {
		float count = Number(value, 0f);
		return count >= 0.5f ? Mathf.RoundToInt(Mathf.Min(count, 10000f)) : 0;
	}

	/// <summary>
	/// The unit vector at angle degrees (0 is right, 90 is up).
	/// </summary>
	internal static Vector2 Direction(float angle) {
		return new Vector2(Mathf.Cos(angle * Mathf.Deg2Rad), Mathf.Sin(angle * Mathf.Deg2Rad));
	}

	/// <summary>
	/// Where a caster is: a position, an enemy or a bullet.
	/// </summary>
	internal static Vector2 CasterPosition(object caster) {
		if (caster is Vector2) {
			return (Vector2)caster;
		}
		if (caster is ParticleBullet) {
			return ((ParticleBullet)caster).TRSPosition;
		}
		return caster is Component ? (Vector2)((Component)caster).transform.position : Vector2.zero;
	}

	/// <summary>
	/// Where a caster faces: an enemy's rotation or a bullet's heading, in degrees.
	/// </summary>
	internal static float CasterAngle(object caster) {
		if (caster is ParticleBullet) {
			return ((ParticleBullet)caster).Angle;
		}
		return caster is Component ? ((Component)caster).transform.eulerAngles.z : 0f;
	}

	/// <summary>
	/// The player's ship, or where it starts when there is none.
	/// </summary>
	internal static Vector2 PlayerPosition() {
		PlayerManager player = Game.Player;
		return player.Ship != null ? (Vector2)player.Ship.transform.position : (Vector2)player.StartShipPosition;
	}

	/// <summary>
	/// The rotation, in degrees, of the frame a BulletSpace measures angles and vectors in. Absolute
	/// (or none) is the world; Caster turns with the caster; CasterToPlayer and BulletToPlayer turn
	/// angle 0 toward the player, from the caster or from the bullet's own position.
	/// </summary>
	internal static float SpaceAngle(object space, object caster, Vector2 bulletPosition) {
		if (!(space is BulletSpace)) {
			return 0f;
		}
		switch ((BulletSpace)space) {
			case BulletSpace.Caster:
				return CasterAngle(caster);
			case BulletSpace.CasterToPlayer:
				return (PlayerPosition() - CasterPosition(caster)).VectorAngle();
			case BulletSpace.BulletToPlayer:
				return (PlayerPosition() - bulletPosition).VectorAngle();
			default:
				return 0f;
		}
	}

	internal static Vector2 Rotate(Vector2 v, float angle) {
		return Quaternion.Euler(0f, 0f, angle) * (Vector3)v;
	}

	/// <summary>
	/// What a spawner fires from: the elements its source names, or the origin when it names nothing.
	/// </summary>
	internal static List<object> Casters(Blackboard blackboard, InputFunc source, float t, float l) {
		object value = source == null ? null : source(0f, 0f, t, l, 0f, 0f);
		if (value == null) {
			return new List<object> { Vector2.zero };
		}
		string key = value as string;
		return Blackboard.Elements(Blackboard.IsKey(key) ? blackboard.GetValue(key) : value);
	}

	/// <summary>
	/// One volley at time t (0 to 1) of an emitter of length l: count bullets from each caster, each
	/// made by spawn from its caster, the caster's position and the value of an input for that bullet.
	/// </summary>
	internal static List<object> Volley(Blackboard blackboard, InputFunc source, InputFunc count, float t, float l, System.Func<object, Vector2, System.Func<InputFunc, object>, ParticleBullet> spawn) {
		var bullets = new List<object>();
		List<object> casters = Casters(blackboard, source, t, l);
		for (int k = 0; k < casters.Count; ++k) {
			object caster = casters[k];
			float castc = casters.Count;
			float casti = k;
			int c = Count(blackboard.GetValue(count, 0f, 0f, t, l, castc, casti));
			Vector2 origin = CasterPosition(caster);
			for (int i = 0; i < c; ++i) {
				float index = i;
				bullets.Add(spawn(caster, origin, input => blackboard.GetValue(input, c, index, t, l, castc, casti)));
			}
		}
		return bullets;
	}

	/// <summary>
	/// A new bullet at a world position. With follow true and an enemy as its caster it keeps its
	/// place relative to the enemy.
	/// </summary>
	internal static ParticleBullet SpawnBullet(string name, object type, object color, object size, Vector2 position, object caster, object follow) {
		ParticleBullet bullet = Game.ParticleBullets.SpawnUnusedParticle(name);
		bullet.Type = type is ParticleBulletType ? (ParticleBulletType)type : ParticleBulletType.Smallest;
		bullet.Color = color is Color ? (Color)color : Color.white;
		bullet.Size = Number(size, 1f);
		bullet.Position = position;
		if (true.Equals(follow) && caster is Component) {
			bullet.Parent = ((Component)caster).transform;
			bullet.Position = position - (Vector2)bullet.Parent.position;
		}
		return bullet;
	}

	/// <summary>
	/// Removes the enemies and bullets a value stands for: fading out with DestroyType.Fade, else at
	/// once.
	/// </summary>
	internal static void Remove(object elements, object type) {
		bool fade = DestroyType.Fade.Equals(type);
		foreach (object element in Blackboard.Elements(elements)) {
			var bullet = element as ParticleBullet;
			var enemy = element as Enemy;
			if (bullet != null && fade) {
				bullet.Kill();
			} else if (bullet != null) {
				bullet.IsNull = true;
			} else if (enemy != null && fade) {
				enemy.Fade();
			} else if (enemy != null) {
				UnityEngine.Object.Destroy(enemy.gameObject);
			}
		}
	}

	/// <summary>
	/// Runs an emitter for time seconds of music: a volley at launchTime, then one every interval
	/// seconds, each at its share t (0 to 1) of the time. Every bullet fired so far is set under
	/// outboard.
	/// </summary>
	internal static IEnumerator Emit(float launchTime, Blackboard blackboard, InputFunc interval, string outboard, float time, Func<float, List<object>> volley) {
		var bullets = new List<object>();
		float elapsed = 0f;
		do {
			yield return Wait(launchTime + elapsed);
			float t = time > 0f ? elapsed / time : 0f;
			bullets.AddRange(volley(t));
			Publish(blackboard, outboard, new List<object>(bullets));
			// At most one volley a frame's length, so a zero interval cannot stall the game.
			elapsed += Mathf.Max(Number(blackboard.GetValue(interval, 0f, 0f, t, time, 0f, 0f), 0f), 1f / 60f);
		} while (elapsed < time);
	}

	/// <summary>
	/// Sets a set of elements on the board under key (no key: nothing to publish).
	/// </summary>
	internal static void Publish(Blackboard blackboard, string key, List<object> elements) {
		if (key != null) {
			blackboard.SetValue(key, elements);
		}
	}

	/// <summary>
	/// The share of an action of length time done at the current music time, from 0 to 1.
	/// </summary>
	internal static float Progress(float launchTime, float time) {
		return time > 0f ? Mathf.Clamp01((Game.Music.Time - launchTime) / time) : 1f;
	}
}
