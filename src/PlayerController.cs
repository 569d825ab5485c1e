/// <summary>The player's avatar controller: whether the player may talk to what is in front of it.</summary>
public class PlayerController
{
	public bool EnterTalk;

	/// <summary>The 3D field is not rebuilt: the player never leaves the ground.</summary>
	public bool IsJump()
	{
		return false;
	}
}
