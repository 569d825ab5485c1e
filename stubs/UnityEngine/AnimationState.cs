// Stand-in for the Unity engine's AnimationState: one clip's state in an Animation component.
using System;

namespace UnityEngine
{
	public sealed class AnimationState
	{
		readonly Animation m_Animation;
		internal AnimationClip m_Clip;
		internal bool m_Backward;
		float m_Speed = 1f;

		internal AnimationState(Animation animation, string name)
		{
			m_Animation = animation;
			this.name = name;
		}

		public string name { get; set; }

		/// <summary>Whether the clip is playing.</summary>
		public bool enabled { get; set; }

		public float weight { get; set; }

		/// <summary>Play stops only the clips of the same layer.</summary>
		public int layer { get; set; }

		/// <summary>Kept; the stand-in's clips play once whatever it says.</summary>
		public WrapMode wrapMode { get; set; }

		public AnimationClip clip
		{
			get { return m_Clip; }
		}

		public float time { get; set; }

		public float length
		{
			get { return m_Clip == null ? 0f : m_Clip.length; }
		}

		/// <summary>A playing clip whose speed drops to 0 pauses, and resumes when it rises again.</summary>
		public float speed
		{
			get { return m_Speed; }
			set
			{
				if (enabled && (m_Speed == 0f) != (value == 0f))
					Console.Out.WriteLine("animation: " + m_Animation.name + (value == 0f ? " pauses " : " resumes ") + name);
				m_Speed = value;
			}
		}
	}
}
