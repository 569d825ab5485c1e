/*
 * Drives this map's prologue stages from flag pairs. OnTalk finds the first pair whose first flag
 * is on and second is off, then starts DoTalk or one of two StopWalk coroutines. DoTalk tests its
 * pairs again in the same order, and each stage turns on its pair's second flag, which closes that
 * stage. The StopWalk routines set no flag, so they replay on every call while their stage lasts.
 * Each DoTalk stage follows one path: fade, hide the player, play the story, wait for it to end,
 * reposition roles, fade again, then show the mission message.
 */
using System.Collections;
using UnityEngine;

//序章:金蛇滿地

public class CME11003 : MonoBehaviour
{
	public void OnTalk()
	{
		// The order of tests matters. With 1151 on, the 1051 test fails and the 1151 test is
		// reached. For example, 1051 and 1151 on with 1152 off starts DoTalk, not StopWalk1.
		if (GameTalk.GetFlag(1001) && (!GameTalk.GetFlag(1002)))
		{
			StartCoroutine(DoTalk());
		}
		else if (GameTalk.GetFlag(1051) && (!GameTalk.GetFlag(1151)))
		{
			StartCoroutine(StopWalk1());
		}
		else if (GameTalk.GetFlag(1151) && (!GameTalk.GetFlag(1152)))
		{
			StartCoroutine(DoTalk());
		}
		else if (GameTalk.GetFlag(1152) && (!GameTalk.GetFlag(1153)))
		{
			StartCoroutine(DoTalk());
		}
		else if (GameTalk.GetFlag(1153) && (!GameTalk.GetFlag(1154)))
		{
			StartCoroutine(StopWalk2());
		}
		else if (GameTalk.GetFlag(1154) && (!GameTalk.GetFlag(1155)))
		{
			StartCoroutine(DoTalk());
		}
	}

	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		yield return StartCoroutine(GameTalk.WaitFadeTime(1f, 0.5f));
		GameTalk.HidePlayer(true);
		// These tests mirror OnTalk's DoTalk branches in the same order. Only the first match
		// runs, and the talk closes after it.
		if (GameTalk.GetFlag(1001) && (!GameTalk.GetFlag(1002)))
		{
			// The flag and mission are updated before the story plays, so this stage's test
			// already fails on any later call.
			GameTalk.FlagON(1002);
			GameTalk.FinishMission(9001);

			GameTalk.HideRole(107, true);
			GameTalk.HideRole(108, true);
			GameTalk.SetNoCollider(107, true);
			GameTalk.SetNoCollider(108, true);
			GameTalk.PlayStory(1001, "ME11003");
			// Execution stays here until IsPlayStoryEnd finishes, so LockPlayer and the role moves
			// happen only after the story.
			yield return StartCoroutine(GameTalk.IsPlayStoryEnd());
			GameTalk.LockPlayer(true);
			GameTalk.ChangeRoleMap(107, 28001, 1f, 1f, 1f, 0f);
			GameTalk.ChangeRoleMap(108, 28001, 1f, 1f, 1f, 0f);

			GameTalk.HidePlayer(false);
			GameTalk.ChangeRoleMap(-1, 1001, 65f, 0f, -95f, 180f);  //大廳裡面
			yield return StartCoroutine(GameTalk.WaitFadeTime(0f, 0.5f));
			GameTalk.ShowMissionMsg(9002);
		}
		else if (GameTalk.GetFlag(1151) && (!GameTalk.GetFlag(1152)))
		{
			GameTalk.FlagON(1152);
			GameTalk.FinishMission(9014);
			GameTalk.HideRole(107, true);
			GameTalk.SetNoCollider(107, true);
			GameTalk.ChangeRoleMap(-1, 1001, 65f, 0f, -58f, 350f);  //大廳裡面
			GameTalk.PlayStory(1001, "ME14003");
			yield return StartCoroutine(GameTalk.IsPlayStoryEnd());
			GameTalk.LockPlayer(true);
			// Role 107 is hidden only for story ME14003 and shown again here. The 1001 and 1154
			// stages send it to map 28001 instead.
			GameTalk.HideRole(107, false);
			GameTalk.SetNoCollider(107, false);
			GameTalk.ChangeRoleMap(109, 28001, 1f, 1f, 1f, 0f);   //將渡難留在大廳裡
			GameTalk.ChangeRoleMap(105, 1001, 56.02f, -0.27f, -60.6f, 87.24f);   //把屠八留在大廳裡
			GameTalk.HidePlayer(false);
			yield return StartCoroutine(GameTalk.WaitFadeTime(0f, 0.5f));
			GameTalk.ShowMissionMsg(9015);
		}
		else if (GameTalk.GetFlag(1152) && (!GameTalk.GetFlag(1153)))
		{
			// Setting 1153 while 1154 is still off makes the next OnTalk start StopWalk2 rather
			// than DoTalk.
			GameTalk.FlagON(1153);
			GameTalk.FinishMission(9015);
			GameTalk.HideRole(107, true);
			GameTalk.SetNoCollider(107, true);
			GameTalk.PlayStory(1001, "ME14004");
			yield return StartCoroutine(GameTalk.IsPlayStoryEnd());
			GameTalk.LockPlayer(true);
			GameTalk.ChangeRoleMap(107, 1001, 64.86f, 2.02f, -29.61f, 180f); //把嶽不群留在大廳裡
			GameTalk.SetRoleMotion(107, RoleMotion.SiTing);
			GameTalk.ChangeRoleMap(202, 1001, 64.97f, 1.6f, -34.1f, 358.51f);   //把儀琳留在大廳裡
			GameTalk.SetRoleMotion(202, RoleMotion.Normal);
			GameTalk.HideRole(107, false);
			GameTalk.SetNoCollider(107, false);
			GameTalk.HideRole(202, false);
			GameTalk.SetNoCollider(202, false);
			GameTalk.ChangeRoleMap(101, 1003, -6.56f, 33.37f, 91.92f, -8.37f);     //把陸大友留在陸大友房間裡
			GameTalk.SetRoleMotion(101, RoleMotion.Normal);
			GameTalk.HidePlayer(false);
			GameTalk.ChangeRoleMap(-1, 1001, 91f, 0f, -40f, 350f);  //把主角留在大廳裡
			yield return StartCoroutine(GameTalk.WaitFadeTime(0f, 0.5f));
			GameTalk.ShowMissionMsg(9016);
		}
		else if (GameTalk.GetFlag(1154) && (!GameTalk.GetFlag(1155)))
		{
			GameTalk.FlagON(1155);
			// Flag 1201 is turned on together with 1155, and no test in this file reads it.
			GameTalk.FlagON(1201);
			GameTalk.FinishMission(9017);
			GameTalk.HideRole(107, true);
			GameTalk.SetNoCollider(107, true);
			GameTalk.ChangeRoleMap(107, 28001, 1f, 1f, 1f, 0f);
			GameTalk.PlayStory(1001, "ME14007");
			yield return StartCoroutine(GameTalk.IsPlayStoryEnd());
			GameTalk.LockPlayer(true);
			GameTalk.HidePlayer(false);
			GameTalk.ChangeRoleMap(-1, 1000, 812f, 19.1f, 672f, 41f);    //到華山外面鏡頭會帶在華山
			yield return StartCoroutine(GameTalk.WaitFadeTime(0f, 0.5f));
			GameTalk.ShowMissionMsg(9018);

		}

		GameTalk.StartTalk(false);
		yield return null;
	}

	/// <summary>
	/// 師父一直走到大廳等你去報之 （測試，到大廳走到盡頭會觸發）
	/// </summary>
	public IEnumerator StopWalk1()
	{
		GameTalk.StartTalk(true);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(107, "阿父現在有要事要忙，你先去太山找師父。"));
		GameTalk.CloseTalkMsg();
		// Both StopWalk routines return role -1 to the same point, 64.79, 1.61, -46.44, facing
		// 180. Each waits on WaitMoveRole before closing the talk.
		GameTalk.SetMoveRole(-1, 64.79f, 1.61f, -46.44f, 180f);
		yield return StartCoroutine(GameTalk.WaitMoveRole(-1));
		GameTalk.StartTalk(false);
		yield return null;
	}
	/// <summary>
	/// 禁止後山
	/// </summary>
	public IEnumerator StopWalk2()
	{
		GameTalk.StartTalk(true);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "還是先去後山調查看看吧！"));
		GameTalk.CloseTalkMsg();
		GameTalk.SetMoveRole(-1, 64.79f, 1.61f, -46.44f, 180f);
		yield return StartCoroutine(GameTalk.WaitMoveRole(-1));
		GameTalk.StartTalk(false);
		yield return null;
	}
}
