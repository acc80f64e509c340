// Stand-in for UnityEngine.ParticleSystem (Unity engine replacement): particles are kept as emitted or set; no simulation runs.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class ParticleSystem : Component
	{
		public struct Particle
		{
			public Vector3 position { get; set; }
			public Vector3 velocity { get; set; }
			public Color32 color { get; set; }
			public float size { get; set; }
			public float lifetime { get; set; }
		}

		readonly List<Particle> m_particles = new List<Particle>();

		public int particleCount { get { return m_particles.Count; } }
		public float startLifetime { get; set; } = 5f;
		public float startSpeed { get; set; } = 5f;
		public float startSize { get; set; } = 1f;
		public Color startColor { get; set; } = Color.white;
		public int maxParticles { get; set; } = 1000;

		/// <summary>
		/// Emitted particles never move, age or die in this stub, unlike Unity, whose simulation
		/// moves them and removes them when their lifetime ends.
		/// </summary>
		public void Emit(int count)
		{
			for (int i = 0; i < count && m_particles.Count < maxParticles; i++)
			{
				Particle p = new Particle();
				p.position = transform.position; p.color = startColor; p.size = startSize; p.lifetime = startLifetime;
				p.velocity = transform.forward * startSpeed;
				m_particles.Add(p);
			}
		}
		public int GetParticles(Particle[] particles)
		{
			int n = Math.Min(particles.Length, m_particles.Count);
			m_particles.CopyTo(0, particles, 0, n);
			return n;
		}
		public void SetParticles(Particle[] particles, int size)
		{
			m_particles.Clear();
			for (int i = 0; i < size && i < particles.Length; i++) m_particles.Add(particles[i]);
		}
		public void Clear() { m_particles.Clear(); }
	}
}
