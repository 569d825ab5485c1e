using System;
using System.Collections.Generic;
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

	/// <summary>Whether the played hero's lasting field skill (the ghost eye) is in use.</summary>
	public bool IsUseActionSkill;
	/// <summary>What the ghost eye has shown. The 3D field is not rebuilt, so it finds nothing to add.</summary>
	public List<S_GameObjData> m_GhostEyeObjList = new List<S_GameObjData>();

	/// <summary>A skill is for the free field: not while a talk holds it or the player is hidden.</summary>
	public bool CheckCanUseActionSkill()
	{
		return !IsTalking && !HidePlayer;
	}

	/// <summary>
	/// Called every frame in the field, before the skill key is read. What the game did here works on
	/// the 3D field, which is not rebuilt; nothing shows what is left to do.
	/// </summary>
	public void UseActionSkill()
	{
	}

	public void EndActionSkill()
	{
		if (!IsUseActionSkill)
			return;
		IsUseActionSkill = false;
		Console.Out.WriteLine("skill: ends");
	}

	/// <summary>The ghost eye lasts until used again (its caller turns the screen grey while it lasts).</summary>
	public void UseActionSkill_GhostEye()
	{
		if (IsUseActionSkill)
		{
			EndActionSkill();
			return;
		}
		IsUseActionSkill = true;
		Console.Out.WriteLine("skill: ghost eye");
	}

	// The other heroes' skills act once on the field in front of the player.

	public void UseActionSkill_Dispel()
	{
		Console.Out.WriteLine("skill: dispel");
	}

	public void UseActionSkill_Floating()
	{
		Console.Out.WriteLine("skill: floating");
	}

	public void UseActionSkill_Break()
	{
		Console.Out.WriteLine("skill: break");
	}

	public void UseActionSkill_Shoot()
	{
		Console.Out.WriteLine("skill: shoot");
	}
}
