/// <summary>Named item ids. The value is not in the code, so it is left at the enum's first value.</summary>
public enum ItemID
{
	TEAM02C_04,
}
