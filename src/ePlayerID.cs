/// <summary>
/// The heroes the player can play, each with a field skill, compared with
/// GameDataSystem.m_PlayerID. The values are not in the code; party characters are 1 to 5, and
/// these take them in the order the skills are checked.
/// </summary>
public enum ePlayerID
{
	GhostCatcher = 1,
	SkyDome,
	Wind,
	Mountain,
	Rain,
}
