/*
 * Runs when flag 1051 is on and 1052 is off. DoTalk waits a fade, hides the player and calls
 * HideAllNpc(2001). It then sets 1052, finishes mission 9010 and plays story ME12003, and calls
 * ShowAllNpc(2001) when the story ends. MoveNpc then sends roles 7501 through 7514 to map 28001,
 * after role 707 has gone there. Flag 1052 is the one CME13001's first branch requires.
 */
using System.Collections;
using UnityEngine;



//七絕峽(F1)
public class CME12003 : MonoBehaviour
{
	public void OnTalk()
	{
		if (GameTalk.GetFlag(1051) && (!GameTalk.GetFlag(1052)))
		{
			StartCoroutine(DoTalk());
		}
	}
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		yield return StartCoroutine(GameTalk.WaitFadeTime(1f, 0.5f));
		GameTalk.HidePlayer(true);
		GameTalk.HideAllNpc(2001);
		GameTalk.FlagON(1052);
		GameTalk.FinishMission(9010);
		GameTalk.PlayStory(2001, "ME12003");
		yield return StartCoroutine(GameTalk.IsPlayStoryEnd());
		GameTalk.LockPlayer(true);
		GameTalk.HidePlayer(false);
		GameTalk.ShowAllNpc(2001);
		GameTalk.ChangeRoleMap(707, 28001, 0f, 1f, 0f, 0f);
		// MoveNpc runs before role -1 is placed and before the second fade.
		MoveNpc();
		GameTalk.ChangeRoleMap(-1, 2001, 0f, -3.2f, 5f, 25f);
		yield return StartCoroutine(GameTalk.WaitFadeTime(0f, 0.5f));
		GameTalk.ShowMissionMsg(9011);
		GameTalk.PartnerTalkMsg(10401, 2f);
		// Role 109 is placed on map 3001 with KnifeWound motion only after the partner line.
		// CME13001's next stage hides it again.
		GameTalk.ChangeRoleMap(109, 3001, 200.45f, 29.85f, 60.38f, 130.76f);
		GameTalk.SetRoleMotion(109, RoleMotion.KnifeWound);

		GameTalk.StartTalk(false);
		yield return null;
	}

	public void MoveNpc()
	{
		GameTalk.ChangeRoleMap(7501, 28001, 0f, 1f, 0f, 0f);
		GameTalk.ChangeRoleMap(7502, 28001, 0f, 1f, 0f, 0f);
		GameTalk.ChangeRoleMap(7503, 28001, 0f, 1f, 0f, 0f);
		GameTalk.ChangeRoleMap(7504, 28001, 0f, 1f, 0f, 0f);
		GameTalk.ChangeRoleMap(7505, 28001, 0f, 1f, 0f, 0f);
		GameTalk.ChangeRoleMap(7506, 28001, 0f, 1f, 0f, 0f);
		GameTalk.ChangeRoleMap(7507, 28001, 0f, 1f, 0f, 0f);
		GameTalk.ChangeRoleMap(7508, 28001, 0f, 1f, 0f, 0f);
		GameTalk.ChangeRoleMap(7509, 28001, 0f, 1f, 0f, 0f);
		GameTalk.ChangeRoleMap(7510, 28001, 0f, 1f, 0f, 0f);
		GameTalk.ChangeRoleMap(7511, 28001, 0f, 1f, 0f, 0f);
		GameTalk.ChangeRoleMap(7512, 28001, 0f, 1f, 0f, 0f);
		GameTalk.ChangeRoleMap(7513, 28001, 0f, 1f, 0f, 0f);
		GameTalk.ChangeRoleMap(7514, 28001, 0f, 1f, 0f, 0f);
	}



}
