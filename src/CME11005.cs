using System.Collections;
using UnityEngine;

//居虛門
public class CME11005 : MonoBehaviour
{
	public void OnTalk()
	{
		// Runs only after CME11004 has set 1004. This finishes mission 9004, the one CME11004
		// showed.
		if (GameTalk.GetFlag(1004) && (!GameTalk.GetFlag(1005)))
		{
			StartCoroutine(DoTalk());
		}
	}
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		GameTalk.FlagON(1005);
		GameTalk.FinishMission(9004);
		yield return StartCoroutine(GameTalk.WaitFadeTime(1f, 0.5f));
		GameTalk.HidePlayer(true);
		GameTalk.HideRole(108, true);
		GameTalk.SetNoCollider(108, true);
		GameTalk.ChangeRoleMap(108, 28001, 1f, 1f, 1f, 0f);
		GameTalk.PlayStory(3002, "ME11005");
		yield return StartCoroutine(GameTalk.IsPlayStoryEnd());
		GameTalk.LockPlayer(true);
		// Role 109 is left holding item 653 with the Knife motion, and CME11006 hides it during
		// its story.
		GameTalk.RoleShowItem(109, 653, 0); //人丙拿武器
		GameTalk.ChangeRoleMap(109, 3002, 205.55f, 29.9f, 63.88f, -169.04f);   //人丙背對亮裝備
		GameTalk.SetRoleMotion(109, RoleMotion.Knife);
		GameTalk.HidePlayer(false);
		GameTalk.ChangeRoleMap(-1, 3002, 154f, 34.4f, 97f, 20f);              //戰鬥
		yield return StartCoroutine(GameTalk.WaitFadeTime(0f, 0.5f));
		GameTalk.ShowMissionMsg(9005);
		GameTalk.PartnerTalkMsg(10602, 1f);
		GameTalk.StartTalk(false);
		yield return null;
	}
}
