using UnityEngine;

/// <summary>Where a role (an NPC, or -1 the player) stands in the world and how it shows.</summary>
public class C_RoleState
{
	/// <summary>The map a role is on before any step places it: none known.</summary>
	public const int NoMap = -1;

	public int m_MapID = NoMap;
	public Vector3 m_Pos;
	public float m_Dir;
	public bool m_Hide;
	public bool m_NoCollider;
	public bool m_Disable;
	public int m_Motion;
	public int m_QueuedMotion;
	/// <summary>Simulated time at which the current motion ends.</summary>
	public float m_MotionEnd;
	/// <summary>Simulated time at which the current walk arrives.</summary>
	public float m_MoveEnd;
}
