/// <summary>A party character's base record: the name shown on the character's lines.</summary>
public class S_RoleData
{
	public string FamilyName = string.Empty;
	public string Name = string.Empty;
}
