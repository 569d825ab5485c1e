// Stand-in for the Unity engine's AudioSource: plays nothing; a sound that plays prints one line.
using System;

namespace UnityEngine
{
	public sealed class AudioSource : Behaviour
	{
		public static void PlayClipAtPoint(AudioClip clip, Vector3 position)
		{
			PlayClipAtPoint(clip, position, 1f);
		}

		public static void PlayClipAtPoint(AudioClip clip, Vector3 position, float volume)
		{
			Console.Out.WriteLine("sound: " + clip.name);
		}
	}
}
