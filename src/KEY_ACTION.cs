/// <summary>The player's input actions.</summary>
public enum KEY_ACTION
{
	/// <summary>Use the played hero's field skill.</summary>
	KA_SENDSKILL,
}
