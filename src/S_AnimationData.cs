/// <summary>A row of the animation table: the clip an animation id plays.</summary>
public class S_AnimationData
{
	public int ID;
	public string ClipName = string.Empty;
}
