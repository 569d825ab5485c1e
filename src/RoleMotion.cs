/// <summary>
/// Named motion ids. Only Normal's value shows in the code (601, the idle motion every script
/// returns to); the others are not in it and take the numbers after it.
/// </summary>
public static class RoleMotion
{
	public const int Normal = 601;
	public const int SiTing = 602;
	public const int Knife = 603;
	public const int KnifeWound = 604;
}
