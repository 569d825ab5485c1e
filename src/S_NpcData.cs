/// <summary>A row of the NPC table: the name shown on the NPC's lines.</summary>
public class S_NpcData
{
	public int ID;
	public string Name = string.Empty;
}
