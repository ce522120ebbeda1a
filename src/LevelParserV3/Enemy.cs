using System.Collections;
using UnityEngine;

namespace LevelParserV3
{
	/// <summary>
	/// An enemy on the play field: one a level created, or the Game scene's "Boss". Its art is
	/// missing, so its SpriteRenderer is blank. It drifts by Velocity; the level actions tween it,
	/// move it along paths and remove it.
	/// </summary>
	[RequireComponent(typeof(SpriteRenderer))]
	public class Enemy : MonoBehaviour
	{
		private const float FadeTime = 0.3f;

		public EnemyImage Image;
		public float Health;
		public HealthType HealthType;
		public Vector2 Velocity;
		/// <summary>
		/// The animation clip the level set last, and whether it plays once (true) or loops.
		/// </summary>
		public string Animation;
		public bool AnimationPlaysOnce;

		void Update() {
			transform.position += (Vector3)(Velocity * Time.deltaTime);
		}

		/// <summary>
		/// Takes a hit of the ship's shots by its health type and adds the damage it took, times the
		/// score multiplier, to the score: a Normal enemy loses health and is removed at 0, an
		/// Invulnerable one takes none, and the boss and its parts (Boss, OnBackground) pass it to the
		/// boss health bar while it is shown.
		/// </summary>
		public void Hit(float damage) {
			switch (HealthType) {
				case HealthType.Normal:
					damage = Mathf.Min(damage, Health);
					Game.ScoreManager.Score += damage * Game.ScoreManager.ScoreMultiplier;
					Health -= damage;
					if (Health <= 0f) {
						Destroy(gameObject);
					}
					return;
				case HealthType.Invulnerable:
					return;
				default:
					if (!BossHealthBar.Main.Visible) {
						return;
					}
					// Scored before the bar takes it, as the hit that empties the bar wins the level.
					Game.ScoreManager.Score += damage * Game.ScoreManager.ScoreMultiplier;
					BossHealthBar.Main.Hit(damage);
					return;
			}
		}

		/// <summary>
		/// Fades the sprite out, then destroys the enemy.
		/// </summary>
		public void Fade() {
			StartCoroutine(FadeOut());
		}

		public override string Describe() {
			return Animation != null ? "playing " + Animation : null;
		}

		IEnumerator FadeOut() {
			SpriteRenderer sprite = GetComponent<SpriteRenderer>();
			Color color = sprite.color;
			for (float t = 0f; t < FadeTime; t += Time.deltaTime) {
				sprite.color = new Color(color.r, color.g, color.b, color.a * (1f - t / FadeTime));
				yield return null;
			}
			Destroy(gameObject);
		}
	}
}
