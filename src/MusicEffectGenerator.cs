using UnityEngine;

/// <summary>Finds sound clips by name under Musics/ in the Resources folder, as the animation events load them.</summary>
public static class MusicEffectGenerator
{
	public static AudioClip GetAudioClip(string soundName)
	{
		return Resources.Load("Musics/" + soundName) as AudioClip;
	}
}
