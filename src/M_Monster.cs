using UnityEngine;

/// <summary>
/// Part of the battle system's stand-in (the battle system is not rebuilt): a monster of a
/// battle, a numbered placeholder whose model is its own object.
/// </summary>
public class M_Monster : M_Character
{
	public S_MonsterData m_item = new S_MonsterData();
	public GameObject m_Model;
}
