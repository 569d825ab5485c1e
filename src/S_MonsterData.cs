/// <summary>A monster's record: the name shown on its bubble. The monster table is not in the first commit.</summary>
public class S_MonsterData
{
	public string Name = string.Empty;
}
