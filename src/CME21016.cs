/*
 * Plays a one-time scene gated on 1357 on and 1358 off, then places two characters by progress
 * flags. DoTalk sets 1358 and plays story 6001; afterwards MoveNPC_cheat and MoveNPC_wood each run
 * at most one branch, which may fail a quest and sets a flag that stops that branch running again.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class CME21016 : MonoBehaviour
{
	public CME21016()
	{
	}

	public void OnTalk()
	{
		if (GameTalk.GetFlag(1357) && !GameTalk.GetFlag(1358))
		{
			base.StartCoroutine(this.DoTalk());
		}
	}

	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		yield return base.StartCoroutine(GameTalk.WaitFadeTime(1f, 0.5f));
		GameTalk.HidePlayer(true);
		GameTalk.FlagON(1358);
		GameTalk.FinishMission(9034);
		GameTalk.PlayStory(6001, "ME21016");
		yield return base.StartCoroutine(GameTalk.IsPlayStoryEnd());
		GameTalk.LockPlayer(true);
		GameTalk.HidePlayer(false);
		// Both run after 1358 is set and before the closing fade, so on this call the first stage
		// of each can match.
		this.MoveNPC_cheat();
		this.MoveNPC_wood();
		GameTalk.ChangeRoleMap(-1, 6001, 137f, 104.91f, 55f, 115f);
		yield return base.StartCoroutine(GameTalk.WaitFadeTime(0f, 0.5f));
		GameTalk.ShowMissionMsg(9035);
		GameTalk.StartTalk(false);
		yield return null;
	}

	/// <summary>
	/// Each branch needs a stage flag on, mostly the next stage's flag off, and its own flag off,
	/// then sets that flag, unhides role 1905 and moves it. From DoTalk: 1358 set, 1455 and 4112
	/// off, so branch one fails quest 4003 unless 6310 is on.
	/// </summary>
	public void MoveNPC_wood()
	{
		if (GameTalk.GetFlag(1358) && !GameTalk.GetFlag(1455) && !GameTalk.GetFlag(4112))
		{
			GameTalk.FlagON(4112);
			GameTalk.HideRole(1905, false);
			GameTalk.SetNoCollider(1905, false);
			if (!GameTalk.GetFlag(6310))
			{
				GameTalk.FailQuest(4003);
			}
			GameTalk.ChangeRoleMap(1905, 6001, 43.8f, 51.4f, -153.6f, 0f);
		}
		else if (GameTalk.GetFlag(1455) && !GameTalk.GetFlag(1656) && !GameTalk.GetFlag(4959))
		{
			GameTalk.FlagON(4959);
			GameTalk.HideRole(1905, false);
			GameTalk.SetNoCollider(1905, false);
			if (!GameTalk.GetFlag(6312))
			{
				GameTalk.FailQuest(4004);
			}
			GameTalk.ChangeRoleMap(1905, 8001, 283.5f, 28.9f, 189.9f, 0f);
		}
		else if (GameTalk.GetFlag(1656) && !GameTalk.GetFlag(1852) && !GameTalk.GetFlag(18501))
		{
			GameTalk.FlagON(18501);
			GameTalk.HideRole(1905, false);
			GameTalk.SetNoCollider(1905, false);
			if (!GameTalk.GetFlag(6314))
			{
				GameTalk.FailQuest(4005);
			}
			GameTalk.ChangeRoleMap(1905, 11001, 32.3f, 1.7f, 78f, 0f);
		}
		else if (GameTalk.GetFlag(1854) && !GameTalk.GetFlag(1951) && !GameTalk.GetFlag(4696))
		{
			GameTalk.FlagON(4696);
			GameTalk.HideRole(1905, false);
			GameTalk.SetNoCollider(1905, false);
			if (!GameTalk.GetFlag(6316))
			{
				GameTalk.FailQuest(4006);
			}
			GameTalk.ChangeRoleMap(1905, 16001, -370.8f, 7.7f, -784.8f, 0f);
		}
		else if (GameTalk.GetFlag(1951) && !GameTalk.GetFlag(4697))
		{
			GameTalk.FlagON(4697);
			GameTalk.HideRole(1905, false);
			GameTalk.SetNoCollider(1905, false);
			GameTalk.ChangeRoleMap(1905, 28001, 0f, 1f, 0f, 0f);
		}
	}

	/// <summary>
	/// All four clauses of the first branch need 4911 off and the branch sets it, so it runs once;
	/// later branches place role 1908 only when the stage's paired flag is on.
	/// </summary>
	public void MoveNPC_cheat()
	{
		if ((GameTalk.GetFlag(1358) && !GameTalk.GetFlag(6330) && !GameTalk.GetFlag(4911))
			|| (GameTalk.GetFlag(1554) && !GameTalk.GetFlag(6332) && !GameTalk.GetFlag(4911))
			|| (GameTalk.GetFlag(1603) && !GameTalk.GetFlag(6334) && !GameTalk.GetFlag(4911))
			|| (GameTalk.GetFlag(1656) && !GameTalk.GetFlag(6338) && !GameTalk.GetFlag(4911)))
		{
			GameTalk.FlagON(4911);
			GameTalk.ChangeRoleMap(1908, 28001, 0f, 1f, 0f, 0f);
			// The quest failed follows the first of 1656, 1603, 1554, 1358 found on: with 1358 and
			// 1554 on, 6330 and 4911 off, clause one matches yet quest 4013 fails.
			if (GameTalk.GetFlag(1656))
			{
				GameTalk.FailQuest(4016);
			}
			else if (GameTalk.GetFlag(1603))
			{
				GameTalk.FailQuest(4014);
			}
			else if (GameTalk.GetFlag(1554))
			{
				GameTalk.FailQuest(4013);
			}
			else if (GameTalk.GetFlag(1358))
			{
				GameTalk.FailQuest(4012);
			}
		}
		else if (GameTalk.GetFlag(1358) && !GameTalk.GetFlag(1554) && GameTalk.GetFlag(6330) && !GameTalk.GetFlag(4857))
		{
			GameTalk.FlagON(4857);
			GameTalk.ChangeRoleMap(1908, 6001, 43.9f, 91.2f, -31.8f, 210.9f);
		}
		else if (GameTalk.GetFlag(1554) && !GameTalk.GetFlag(1603) && GameTalk.GetFlag(6332) && !GameTalk.GetFlag(4858))
		{
			GameTalk.FlagON(4858);
			GameTalk.ChangeRoleMap(1908, 13001, 130.7f, 54.57f, 198.8f, 276.1f);
		}
		else if (GameTalk.GetFlag(1603) && !GameTalk.GetFlag(1656) && GameTalk.GetFlag(6334) && !GameTalk.GetFlag(4859))
		{
			GameTalk.FlagON(4859);
			GameTalk.ChangeRoleMap(1908, 3001, 59.4f, 48.3f, 164.3f, 301.5f);
		}
		else if (GameTalk.GetFlag(1656) && GameTalk.GetFlag(6338) && !GameTalk.GetFlag(4860))
		{
			GameTalk.FlagON(4860);
			GameTalk.ChangeRoleMap(1908, 11001, 39.6f, 8.2f, 86.7f, 206f);
			GameTalk.ChangeRoleMap(1909, 11001, 86.2f, 2.6f, 59f, 187.6f);
		}
	}
}
