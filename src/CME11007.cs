/*
 * Runs when flag 1006 is on and 1007 is off. It sets 1007 and finishes mission 9006. Role 252,
 * which CME11006 placed on map 3002, is moved to map 28001 before story ME11007. Role 109 follows
 * it there after the story, and role -1 goes to map 3003 before message 9007.
 */
using System.Collections;
using UnityEngine;

//居虚门後山瀑布
public class CME11007 : MonoBehaviour
{
	public void OnTalk()
	{
		if (GameTalk.GetFlag(1006) && (!GameTalk.GetFlag(1007)))
		{
			StartCoroutine(DoTalk());
		}
	}
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		GameTalk.FlagON(1007);
		GameTalk.FinishMission(9006);
		yield return StartCoroutine(GameTalk.WaitFadeTime(1f, 0.5f));
		GameTalk.HidePlayer(true);
		GameTalk.ChangeRoleMap(252, 28001, 0f, 1f, 0f, 0f);
		GameTalk.PlayStory(3002, "ME11007");
		yield return StartCoroutine(GameTalk.IsPlayStoryEnd());
		GameTalk.LockPlayer(true);
		GameTalk.ChangeRoleMap(109, 28001, 1f, 1f, 1f, 0f);
		GameTalk.HidePlayer(false);
		GameTalk.ChangeRoleMap(-1, 3003, 52f, -81.45f, -170f, 255f);
		yield return StartCoroutine(GameTalk.WaitFadeTime(0f, 0.5f));
		GameTalk.ShowMissionMsg(9007);
		GameTalk.StartTalk(false);
		yield return null;
	}

}
