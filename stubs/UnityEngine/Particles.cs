// Stand-in for Unity's particles (legacy UnityEngine.ParticleEmitter and ParticleAnimator, and the
// ParticleSystem): nothing is drawn; emitters emit and hold particles that move, age and die on game
// time.
using System.Collections.Generic;

namespace UnityEngine
{
	internal class LegacyParticle
	{
		public Vector3 position;
		public Vector3 velocity;
		public float size;
		public float energy;
		public Color color;
	}

	public partial class ParticleEmitter : Component
	{
		// Unity's default min/max emission: particles per Emit() and per second while emit is on.
		const int DEFAULT_EMISSION = 50;

		internal readonly List<LegacyParticle> m_Particles = new List<LegacyParticle>();
		float m_ToEmit;

		public bool emit = true;
		public float minSize = 0.1f;
		public float maxSize = 0.1f;
		public float minEnergy = 3f;
		public float maxEnergy = 3f;
		public Vector3 worldVelocity;
		public Vector3 localVelocity;
		public Vector3 rndVelocity;

		public void Emit()
		{
			Emit(DEFAULT_EMISSION);
		}

		/// <summary>Emits at the emitter's place with its size, energy and velocity settings.</summary>
		public void Emit(int count)
		{
			for (int i = 0; i < count; i++)
			{
				Vector3 rnd = Random.insideUnitSphere;
				Vector3 velocity = worldVelocity + transform.TransformDirection(localVelocity) + new Vector3(rnd.x * rndVelocity.x, rnd.y * rndVelocity.y, rnd.z * rndVelocity.z);
				Emit(transform.position, velocity, Random.Range(minSize, maxSize), Random.Range(minEnergy, maxEnergy), Color.white);
			}
		}

		public void Emit(Vector3 pos, Vector3 velocity, float size, float energy, Color color)
		{
			m_Particles.Add(new LegacyParticle { position = pos, velocity = velocity, size = size, energy = energy, color = color });
		}

		public void ClearParticles()
		{
			m_Particles.Clear();
		}

		void Update()
		{
			float dt = Time.deltaTime;
			foreach (LegacyParticle p in m_Particles)
			{
				p.position += p.velocity * dt;
				p.energy -= dt;
			}
			m_Particles.RemoveAll(p => p.energy <= 0f);
			if (emit)
			{
				m_ToEmit += DEFAULT_EMISSION * dt;
				Emit((int)m_ToEmit);
				m_ToEmit -= (int)m_ToEmit;
			}
		}
	}

	public partial class ParticleAnimator : Component
	{
		bool m_HadParticles;

		/// <summary>Velocity factor applied every frame; 1 keeps the speed.</summary>
		public float damping = 1f;
		/// <summary>Destroys the GameObject once its emitter's particles have all died.</summary>
		public bool autodestruct;

		void Update()
		{
			ParticleEmitter emitter = GetComponent<ParticleEmitter>();
			if (emitter == null)
				return;
			foreach (LegacyParticle p in emitter.m_Particles)
				p.velocity *= damping;
			if (autodestruct && m_HadParticles && emitter.m_Particles.Count == 0)
				Destroy(gameObject);
			m_HadParticles |= emitter.m_Particles.Count > 0;
		}
	}

	public partial class ParticleSystem : Component
	{
		// Unity's defaults: start lifetime, size and speed (along the forward axis), emission rate.
		const float START_LIFETIME = 5f;
		const float START_SIZE = 1f;
		const float START_SPEED = 5f;
		const float EMISSION_RATE = 10f;

		public struct Particle
		{
			public Vector3 position;
			public Vector3 velocity;
			public float size;
			internal float m_Lifetime;
		}

		readonly List<Particle> m_Particles = new List<Particle>();
		float m_ToEmit;

		public bool isPlaying { get; private set; }

		public void Play()
		{
			isPlaying = true;
		}

		public void Stop()
		{
			isPlaying = false;
		}

		public void Clear()
		{
			m_Particles.Clear();
		}

		public void Emit(int count)
		{
			for (int i = 0; i < count; i++)
				m_Particles.Add(new Particle { position = transform.position, velocity = transform.forward * START_SPEED, size = START_SIZE, m_Lifetime = START_LIFETIME });
		}

		/// <summary>Fast-forwards the live particles by t seconds and leaves the system paused.</summary>
		public void Simulate(float t)
		{
			Advance(t);
			isPlaying = false;
		}

		/// <summary>Copies the live particles into the array, as many as fit; returns how many.</summary>
		public int GetParticles(Particle[] particles)
		{
			int count = Mathf.Min(particles.Length, m_Particles.Count);
			m_Particles.CopyTo(0, particles, 0, count);
			return count;
		}

		public void SetParticles(Particle[] particles, int size)
		{
			m_Particles.Clear();
			for (int i = 0; i < size; i++)
				m_Particles.Add(particles[i]);
		}

		void Advance(float dt)
		{
			for (int i = 0; i < m_Particles.Count; i++)
			{
				Particle p = m_Particles[i];
				p.position += p.velocity * dt;
				p.m_Lifetime -= dt;
				m_Particles[i] = p;
			}
			m_Particles.RemoveAll(p => p.m_Lifetime <= 0f);
		}

		void Update()
		{
			Advance(Time.deltaTime);
			if (isPlaying)
			{
				m_ToEmit += EMISSION_RATE * Time.deltaTime;
				Emit((int)m_ToEmit);
				m_ToEmit -= (int)m_ToEmit;
			}
		}
	}
}
