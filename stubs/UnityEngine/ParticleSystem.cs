// Stand-in for the Unity engine's ParticleSystem: no particles are drawn. It keeps whether it plays
// and its time, steps on simulated time, and stops at the end of its duration (whether the game's
// effects loop is not in the first commit: they play once). Starting to play prints one line.
using System;

namespace UnityEngine
{
	public class ParticleSystem : Component
	{
		bool m_Playing;

		/// <summary>Seconds a cycle lasts; whoever sets up the scene gives it (the effects are not in the first commit).</summary>
		public float duration { get; set; }

		/// <summary>Seconds into the cycle.</summary>
		internal float m_Time;

		public bool isPlaying
		{
			get { return m_Playing; }
		}

		public void Play()
		{
			if (!m_Playing)
				Console.Out.WriteLine("particles: " + name + " plays");
			m_Playing = true;
		}

		/// <summary>A stopped system plays from the start again.</summary>
		public void Stop()
		{
			m_Playing = false;
			m_Time = 0f;
		}

		/// <summary>Takes away the particles shown; there are none to draw.</summary>
		public void Clear()
		{
		}

		/// <summary>Shows the system t seconds from its start at once, and leaves it paused there.</summary>
		public void Simulate(float t)
		{
			m_Time = Math.Min(t, duration);
			m_Playing = false;
		}

		void Update()
		{
			if (!m_Playing)
				return;
			m_Time += Time.deltaTime;
			if (m_Time >= duration)
				Stop();
		}
	}
}
