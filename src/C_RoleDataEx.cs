using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A party character at run time: name, level, health and what it has learned and equipped.
/// The game's data tables are not in the first commit, so a character starts at level 1 with
/// 100 of each of HP, MP and AP (the plainest values; none shows in the code).
/// </summary>
public class C_RoleDataEx
{
	public const int StartMaxValue = 100;

	public S_RoleData BaseRoleData = new S_RoleData();
	public int m_Level = 1;
	public int m_MaxHP = StartMaxValue;
	public int m_MaxMP = StartMaxValue;
	public int m_MaxAP = StartMaxValue;
	public int m_HP = StartMaxValue;
	public int m_MP = StartMaxValue;
	public int m_AP = StartMaxValue;
	public List<int> m_Equips = new List<int>();
	public List<int> m_Skills = new List<int>();

	/// <summary>Adds to each value, kept between 0 and its maximum.</summary>
	public void ChangeHealth(int hp, int mp, int ap)
	{
		m_HP = Mathf.Clamp(m_HP + hp, 0, m_MaxHP);
		m_MP = Mathf.Clamp(m_MP + mp, 0, m_MaxMP);
		m_AP = Mathf.Clamp(m_AP + ap, 0, m_MaxAP);
	}
}
