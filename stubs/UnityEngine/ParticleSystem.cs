// Stand-in for Unity: ParticleSystem (Unity 5.2 API; particles are kept and aged, nothing is drawn)
using System.Collections.Generic;

namespace UnityEngine
{
	public class ParticleSystem : Component
	{
		public struct Particle
		{
			public Vector3 position { get; set; }
			public float size { get; set; }
			public Color color { get; set; }
			public float rotation { get; set; }
			public float startLifetime { get; set; }
			/// <summary>Seconds left to live.</summary>
			public float lifetime { get; set; }
		}

		public float startSize = 1f;
		public float startSpeed = 5f;
		public Color startColor = Color.white;
		public bool enableEmission = true;

		readonly List<Particle> _particles = new List<Particle>();
		bool _paused;

		public bool isPlaying { get; private set; }
		public float time { get; private set; }
		public int particleCount => _particles.Count;
		/// <summary>The count and time, and the start speed and colour where they differ from the defaults.</summary>
		public override string Describe()
		{
			var inv = System.Globalization.CultureInfo.InvariantCulture;
			return "particles " + _particles.Count + " time " + time.ToString("0.00", inv)
				+ (startSpeed != 5f ? " speed " + startSpeed.ToString("0.##", inv) : "") + (!startColor.Equals(Color.white) ? " color " + startColor : "");
		}

		public void Play(bool withChildren = true) { isPlaying = true; _paused = false; ForChildren(withChildren, p => p.Play(false)); }
		public void Stop(bool withChildren = true) { isPlaying = false; _paused = false; time = 0f; ForChildren(withChildren, p => p.Stop(false)); }
		public void Clear(bool withChildren = true) { _particles.Clear(); ForChildren(withChildren, p => p.Clear(false)); }

		public void Emit(Particle particle) => _particles.Add(particle);

		/// <summary>Advances the particles by t seconds (after clearing them when restart), then pauses, as in Unity.</summary>
		public void Simulate(float t, bool withChildren = true, bool restart = true)
		{
			if (restart) { _particles.Clear(); time = 0f; }
			Advance(t);
			_paused = true;
			ForChildren(withChildren, p => p.Simulate(t, false, restart));
		}

		void Update()
		{
			if (isPlaying && !_paused) Advance(Time.deltaTime);
		}

		void Advance(float dt)
		{
			time += dt;
			for (int i = _particles.Count - 1; i >= 0; i--)
			{
				Particle p = _particles[i];
				p.lifetime -= dt;
				if (p.lifetime <= 0f) _particles.RemoveAt(i);
				else _particles[i] = p;
			}
		}

		void ForChildren(bool withChildren, System.Action<ParticleSystem> act)
		{
			if (!withChildren) return;
			foreach (ParticleSystem p in GetComponentsInChildren<ParticleSystem>(true))
				if (p != this) act(p);
		}
	}
}
