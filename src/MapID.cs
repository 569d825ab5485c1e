/// <summary>Map ids: MAPnnnn is map nnnn.</summary>
public enum MapID
{
	MAP3001 = 3001,
	MAP5001 = 5001,
	MAP7001 = 7001,
}
