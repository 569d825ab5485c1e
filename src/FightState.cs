/// <summary>
/// Part of the battle system's stand-in (the battle system is not rebuilt): the battle's state
/// machine, as far as the battle scripts move it. StorySuspend holds the rounds; Gameover ends the
/// battle lost; WaitMonsterDeath lets the monsters fall and ends it won.
/// </summary>
public class FightState
{
	public enum SubState
	{
		None,
		StorySuspend,
		WaitMonsterDeath,
		Gameover,
	}

	public SubState m_SubState = SubState.None;

	/// <summary>
	/// Once the battle is ending (Gameover, WaitMonsterDeath) it stays so: FS001 resumes right
	/// after it has decided the battle, and that does not take the end back.
	/// </summary>
	public void ChangeSubState(SubState subState)
	{
		if (m_SubState != SubState.Gameover && m_SubState != SubState.WaitMonsterDeath)
			m_SubState = subState;
	}
}
