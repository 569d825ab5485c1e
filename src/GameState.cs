/// <summary>One of the game's top-level states, known by its name.</summary>
public class GameState
{
	public string name;

	public GameState(string name)
	{
		this.name = name;
	}
}
