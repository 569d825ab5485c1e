// Stand-in for the Unity engine's legacy Animation component: nothing moves, but it keeps its clips'
// states (playing or not, time, speed) and steps them on simulated time: a clip plays once from its
// time toward its end (or back toward 0 at a negative speed) and then stops. A clip that starts,
// pauses (speed set to 0) or resumes prints one line.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public sealed class Animation : Behaviour, IEnumerable
	{
		internal List<AnimationState> m_States = new List<AnimationState>();

		/// <summary>The default clip, which Play() plays and which plays by itself as the component wakes and whenever it is enabled.</summary>
		public AnimationClip clip { get; set; }

		/// <summary>Kept; the stand-in's clips play once whatever it says.</summary>
		public WrapMode wrapMode { get; set; }

		/// <summary>Clips waiting for the others to end (PlayQueued).</summary>
		Queue<string> m_Queued = new Queue<string>();

		public AnimationState this[string name]
		{
			get
			{
				foreach (AnimationState state in m_States)
				{
					if (state.name == name)
						return state;
				}
				return null;
			}
		}

		/// <summary>Gives the component a clip under a name (what the editor's clip list holds in a scene).</summary>
		public void AddClip(AnimationClip clip, string newName)
		{
			AnimationState state = this[newName];
			if (state == null)
				m_States.Add(state = new AnimationState(this, newName));
			state.m_Clip = clip;
		}

		public IEnumerator GetEnumerator()
		{
			return m_States.ToArray().GetEnumerator();
		}

		public bool isPlaying
		{
			get { return m_States.Exists(s => s.enabled); }
		}

		public bool IsPlaying(string name)
		{
			AnimationState state = this[name];
			return state != null && state.enabled;
		}

		public bool Play()
		{
			return clip != null && Play(clip.name);
		}

		/// <summary>Plays the clip from its time and stops the others of its layer; a clip already playing is not rewound.</summary>
		public bool Play(string animation)
		{
			AnimationState state = this[animation];
			if (state == null)
				return false;
			foreach (AnimationState other in m_States)
			{
				if (other != state && other.layer == state.layer)
				{
					other.enabled = false;
					other.time = 0f;
				}
			}
			bool backward = state.speed < 0f;
			if (!state.enabled || backward != state.m_Backward)
				Console.Out.WriteLine("animation: " + name + " plays " + animation + (backward ? " backward" : string.Empty));
			state.m_Backward = backward;
			state.enabled = true;
			return true;
		}

		/// <summary>Stops every clip and sets it back to its start; the queue is emptied.</summary>
		public void Stop()
		{
			m_Queued.Clear();
			foreach (AnimationState state in m_States)
			{
				state.enabled = false;
				state.time = 0f;
			}
		}

		/// <summary>Plays the clip once the clips playing have ended (at once if none plays).</summary>
		public void PlayQueued(string animation)
		{
			if (this[animation] == null)
				return;
			if (isPlaying)
				m_Queued.Enqueue(animation);
			else
				Play(animation);
		}

		/// <summary>Poses the model as its enabled clips stand at their times; nothing is drawn.</summary>
		public void Sample()
		{
		}

		void OnEnable()
		{
			Play();
		}

		void Update()
		{
			foreach (AnimationState state in m_States)
			{
				if (!state.enabled)
					continue;
				state.time += state.speed * Time.deltaTime;
				if ((state.speed > 0f && state.time >= state.length) || (state.speed < 0f && state.time <= 0f))
				{
					state.enabled = false;
					state.time = 0f;
				}
			}
			if (!isPlaying && m_Queued.Count > 0)
				Play(m_Queued.Dequeue());
		}

		internal override Object Duplicate()
		{
			Animation copy = (Animation)base.Duplicate();
			copy.m_States = new List<AnimationState>();
			copy.m_Queued = new Queue<string>();
			foreach (AnimationState state in m_States)
				copy.AddClip(state.clip, state.name);
			return copy;
		}
	}
}
