/// <summary>
/// Head directions, passed as Character_TurnHead's mode. HDT_Back stands where the other stories
/// pass 0, the turn back, so it is 0; no code shows the others, which take the numbers after.
/// </summary>
public enum Bip001HeadDirection
{
	HDT_Back = 0,
	HDT_Left = 1,
	HDT_Right = 2,
}
