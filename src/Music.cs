/// <summary>One sound of an animation event: the clip's name under Musics/.</summary>
public class Music
{
	public string musicName = string.Empty;
}
