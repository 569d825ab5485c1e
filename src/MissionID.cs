/// <summary>Mission ids: MISSIONnnnn is mission nnnn.</summary>
public enum MissionID
{
	MISSION9002 = 9002,
	MISSION9003 = 9003,
	MISSION9020 = 9020,
	MISSION9021 = 9021,
	MISSION9030 = 9030,
	MISSION9102 = 9102,
}
