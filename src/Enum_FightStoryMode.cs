/// <summary>
/// How a battle's script takes over its end. FORCE_LOSE: the battle is lost as the story has it,
/// the script says when (a beaten party or a beaten foe does not end it). PROCESS_WIN: the script
/// processes the win (beaten foes do not end it). NONE, the plain battle every battle starts as,
/// is not named in the code.
/// </summary>
public enum Enum_FightStoryMode
{
	NONE,
	FORCE_LOSE,
	PROCESS_WIN,
}
