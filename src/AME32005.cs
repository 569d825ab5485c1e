/*
 * Runs when flag 1902 is on and 9081 is off. DoTalk restores party health and calls MoveNpc. It
 * passes true to HideRole for roles 496 and 497 and false for 498, then shows message 9081 after
 * the fade. MoveNpc relocates a fixed list of roles and fails a quest.
 */
using System.Collections;
using UnityEngine;

//被救出-救出後對話
public class AME32005 : MonoBehaviour
{
	public void OnTalk()
	{
		if (GameTalk.GetFlag(1902) && (!GameTalk.GetFlag(9081)))
		{
			StartCoroutine(DoTalk());
		}
	}
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		GameTalk.RestorePartyHealth(99999, 99999, 99999);
		MoveNpc();
		GameTalk.HideRole(496, true);
		GameTalk.HideRole(497, true);
		GameTalk.HideRole(498, false);
		yield return StartCoroutine(GameTalk.WaitFadeTime(0f, 0.5f));
		GameTalk.ShowMissionMsg(9081);
		GameTalk.StartTalk(false);
		yield return null;
	}

	/// <summary>
	/// move npc
	/// </summary>
	public void MoveNpc()
	{
		// Flag 3153 is set before any role moves, so every later MoveNpc call skips the whole
		// block.
		if (!GameTalk.GetFlag(3153))
		{
			GameTalk.FlagON(3153);
			GameTalk.ChangeRoleMap(1106, 28001, -71.6f, 0.1f, -57.7f, 0f);
			GameTalk.ChangeRoleMap(1118, 28001, -11.6f, 0.1f, -63.5f, 0f);
			GameTalk.ChangeRoleMap(1141, 28001, -28.8f, 0.2f, -125.2f, 0f);
			GameTalk.ChangeRoleMap(1142, 28001, -26.2f, 0.2f, -124.5f, 0f);
			// Role 1128 gets exactly the same map and coordinates as role 1142.
			GameTalk.ChangeRoleMap(1128, 28001, -26.2f, 0.2f, -124.5f, 0f);

			GameTalk.ChangeRoleMap(946, 28001, 0f, 1f, 0f, 0f);
			GameTalk.ChangeRoleMap(961, 28001, 0f, 1f, 0f, 0f);

			GameTalk.ChangeRoleMap(947, 28001, 11.26f, 0.084f, -4.85f, 0f);
			GameTalk.ChangeRoleMap(948, 28001, 1f, 0.06f, 11.5f, 203f);
			GameTalk.ChangeRoleMap(949, 28001, -30.9f, 0.2f, 25.3f, 188.1f);
			GameTalk.ChangeRoleMap(950, 28001, 19.7f, 0.079f, 15.6f, 126.7f);
			GameTalk.ChangeRoleMap(951, 28001, 26.83f, 0.047f, 19.44f, 241.2f);
			// The else-if chain fails only the first of these quests held. For example, holding
			// both 1502 and 1503 fails just 1502, and holding none fails nothing.
			if (GameTalk.HasQuest(1502))
			{
				GameTalk.FailQuest(1502);
			}
			else if (GameTalk.HasQuest(1503))
			{
				GameTalk.FailQuest(1503);
			}
			else if (GameTalk.HasQuest(1504))
			{
				GameTalk.FailQuest(1504);
			}
		}
	}

}
