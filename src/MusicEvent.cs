using System.Collections.Generic;

/// <summary>The sounds one animation event plays.</summary>
public class MusicEvent
{
	public List<Music> musics = new List<Music>();
}
