/// <summary>
/// The game's top-level state. The field is the only state the first commit shows by name, and
/// nothing in it changes the state, so the game stays in the field.
/// </summary>
public class GameStateService
{
	public GameState m_CurrentState = new GameState("ExploreState");

	public GameState getCurrentState()
	{
		return m_CurrentState;
	}
}
