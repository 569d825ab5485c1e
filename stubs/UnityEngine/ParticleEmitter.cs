// Stand-in for the Unity engine's legacy ParticleEmitter: no particles; it keeps whether it emits,
// and starting or stopping is seen by the player, so it prints one line.
using System;

namespace UnityEngine
{
	public class ParticleEmitter : Component
	{
		bool m_Emit = true;

		public bool emit
		{
			get { return m_Emit; }
			set
			{
				if (m_Emit != value)
					Console.Out.WriteLine("effect: " + name + (value ? " emits" : " stops emitting"));
				m_Emit = value;
			}
		}
	}
}
