using UnityEngine;

/// <summary>
/// Exploring the field: the player's controller and whether input is locked, the player shown or
/// hidden, talk mode, and the NPC the player is talking to. The 3D field itself is not rebuilt.
/// </summary>
public class ExploreSystem
{
	public PlayerController PlayerController = new PlayerController();
	/// <summary>Where the player appears after the next map change.</summary>
	public Vector3 PlayerChangePos;
	public bool LockPlayer;
	public bool HidePlayer;
	public bool IsTalking;
	/// <summary>The NPC (or object) whose script the player started, as GameTalk.GetNpcID answers.</summary>
	public int m_TalkNpcID;
}
