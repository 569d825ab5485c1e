/// <summary>A move's motion, passed where the other stories pass 5, the walk.</summary>
public static class SPEED
{
	public const int WALK = 5;
}
