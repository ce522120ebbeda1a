// Stand-in for Unity: ParticleSystem (Unity 5.2 API; particles are kept and aged, nothing is drawn)
using System.Collections.Generic;

namespace UnityEngine
{
	public class ParticleSystem : Component
	{
		public struct Particle
		{
			public Vector3 position { get; set; }
			public Vector3 velocity { get; set; }
			public float size { get; set; }
			public Color color { get; set; }
			public float rotation { get; set; }
			public float startLifetime { get; set; }
			/// <summary>Seconds left to live.</summary>
			public float lifetime { get; set; }
		}

		public float startSize = 1f;
		public float startLifetime = 5f;
		public float startSpeed = 5f;
		public Color startColor = Color.white;
		public bool enableEmission = true;

		readonly List<Particle> _particles = new List<Particle>();
		bool _paused;

		public bool isPlaying { get; private set; }
		public float time { get; set; }
		public int particleCount => _particles.Count;
		public override string Describe() => "particles " + _particles.Count + " time " + time.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);

		public void Play(bool withChildren = true) { isPlaying = true; _paused = false; ForChildren(withChildren, p => p.Play(false)); }
		public void Stop(bool withChildren = true) { isPlaying = false; _paused = false; time = 0f; ForChildren(withChildren, p => p.Stop(false)); }
		public void Pause(bool withChildren = true) { _paused = true; ForChildren(withChildren, p => p.Pause(false)); }
		public void Clear(bool withChildren = true) { _particles.Clear(); ForChildren(withChildren, p => p.Clear(false)); }

		public void Emit(Particle particle) => _particles.Add(particle);
		public void Emit(int count)
		{
			for (int i = 0; i < count; i++)
				_particles.Add(new Particle
				{
					position = transform.position, velocity = transform.rotation * Vector3.forward * startSpeed,
					size = startSize, color = startColor, startLifetime = startLifetime, lifetime = startLifetime,
				});
		}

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
				p.position += p.velocity * dt;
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
