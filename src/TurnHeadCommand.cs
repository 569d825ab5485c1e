/// <summary>
/// Head-turn modes, passed where Character_TurnHead's mode goes. FORWARD stands where the other
/// stories pass 0, the turn back, so it is 0; no code shows the others, which take the numbers after.
/// </summary>
public static class TurnHeadCommand
{
	public const int FORWARD = 0;
	public const int OBJECT = 1;
	public const int BACKWARD = 2;
	public const int FASTER = 3;
}
