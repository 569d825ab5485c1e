/// <summary>The player's avatar controller: whether the player may talk to what is in front of it.</summary>
public class PlayerController
{
	public bool EnterTalk;
}
