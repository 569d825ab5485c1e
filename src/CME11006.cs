using System.Collections;
using UnityEngine;

//松風水閣
public class CME11006 : MonoBehaviour
{
	public void OnTalk()
	{
		if (GameTalk.GetFlag(1005) && (!GameTalk.GetFlag(1006)))
		{
			StartCoroutine(DoTalk());
		}
	}
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		GameTalk.FlagON(1006);
		GameTalk.FinishMission(9005);
		yield return StartCoroutine(GameTalk.WaitFadeTime(1f, 0.5f));
		GameTalk.HidePlayer(true);
		// Role 109 is hidden and collider-free only for the story, and is restored right after it.
		GameTalk.HideRole(109, true);
		GameTalk.SetNoCollider(109, true);
		GameTalk.PlayStory(3002, "ME11006");
		yield return StartCoroutine(GameTalk.IsPlayStoryEnd());
		GameTalk.LockPlayer(true);
		// Role 252 is placed here and later moved to map 28001 by CME11007.
		GameTalk.ChangeRoleMap(252, 3002, 232.95f, 36.4f, 105.24f, 320f);
		GameTalk.HideRole(109, false);
		GameTalk.SetNoCollider(109, false);
		GameTalk.HidePlayer(false);
		GameTalk.ChangeRoleMap(-1, 3002, 213f, 29.9f, 55f, 25f);
		yield return StartCoroutine(GameTalk.WaitFadeTime(0f, 0.5f));
		GameTalk.ShowMissionMsg(9006);
		GameTalk.PartnerTalkMsg(10603, 1f);
		GameTalk.StartTalk(false);
		yield return null;
	}
}
