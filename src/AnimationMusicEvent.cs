using System.Collections.Generic;

/// <summary>The sound events of one animation clip, by the index an animation event passes.</summary>
public class AnimationMusicEvent
{
	public string clipName;
	public List<MusicEvent> musicEvents = new List<MusicEvent>();
}
