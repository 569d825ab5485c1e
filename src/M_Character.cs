using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// Part of the battle system's stand-in (turn-based combat, skills and rendering are not rebuilt):
/// a fighter of a battle, party role or monster, named by its object ("role 1", "monster 2"). It
/// keeps its HP, MP and AP, its motion and whether it is shown; at 0 HP it is dead. Nothing is
/// drawn: a motion, a death, an escape, showing and hiding print one line.
/// </summary>
public class M_Character : MonoBehaviour
{
	public enum Enum_CharacterStatus
	{
		REWARD_DEAD,
		NO_REWARD_DEAD,
	}

	/// <summary>A motion lasts this long (clip data is not in the first commit; GameTalk takes the same).</summary>
	const float MotionTime = 1f;

	int m_HP;
	int m_MP;
	int m_AP;
	int m_Motion = -1;
	float m_MotionEnd;
	bool m_Shown = true;
	public bool m_Escaped;

	static void Show(string line)
	{
		Console.Out.WriteLine(line);
	}

	/// <summary>A motion already playing goes on: scripts ask for a death motion every frame the fighter lies dead.</summary>
	public void PlayCrossMotion(int motionId)
	{
		if (motionId == m_Motion)
			return;
		m_Motion = motionId;
		m_MotionEnd = Time.time + MotionTime;
		Show("motion: " + name + " plays " + motionId);
	}

	/// <summary>True once the motion has played out, or where it is not the one playing.</summary>
	public bool WaitPlayMotion(int motionId)
	{
		return m_Motion != motionId || Time.time >= m_MotionEnd;
	}

	/// <summary>What a mode does to a motion is not in the code; the stand-in does not use it.</summary>
	public void SetMotionMode(int motionId, int mode)
	{
	}

	public void SetHP(int hp)
	{
		m_HP = Math.Max(0, hp);
	}

	public void SetMP(int mp)
	{
		m_MP = mp;
	}

	public void SetAP(int ap)
	{
		m_AP = ap;
	}

	/// <summary>HP never goes below 0.</summary>
	public void ChangeHP(int hp)
	{
		m_HP = (int)Math.Max(0L, (long)m_HP + hp);
	}

	public int GetHP()
	{
		return m_HP;
	}

	public int GetMP()
	{
		return m_MP;
	}

	public int GetAP()
	{
		return m_AP;
	}

	public bool isDead()
	{
		return m_HP <= 0;
	}

	/// <summary>The fighter falls. What the number chooses is not in the code (only 0 is passed).</summary>
	public void Dead(int type)
	{
		Show("battle: " + name + " falls");
	}

	/// <summary>The fighter leaves the battle.</summary>
	public IEnumerator Escape_Story()
	{
		m_Escaped = true;
		m_Shown = false;
		Show("battle: " + name + " escapes");
		yield return null;
	}

	public void ShowModel()
	{
		if (!m_Shown)
			Show("battle: " + name + " appears");
		m_Shown = true;
	}

	public void HideModel()
	{
		if (m_Shown)
			Show("battle: " + name + " disappears");
		m_Shown = false;
	}
}
