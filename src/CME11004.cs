/*
 * When flag 1003 is on and 1004 is off, the scene sets 1004, which is the gate CME11005 tests, and
 * finishes mission 9003 before the fade. It then plays story ME11004, places role -1 on map 3002
 * and shows message 9004.
 */
using System.Collections;
using UnityEngine;

//太山
public class CME11004 : MonoBehaviour
{
	public void OnTalk()
	{
		if (GameTalk.GetFlag(1003) && (!GameTalk.GetFlag(1004)))
		{
			StartCoroutine(DoTalk());
		}
	}
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		GameTalk.FlagON(1004);
		GameTalk.FinishMission(9003);
		yield return StartCoroutine(GameTalk.WaitFadeTime(1f, 0.5f));
		GameTalk.HidePlayer(true);
		GameTalk.PlayStory(3001, "ME11004");
		yield return StartCoroutine(GameTalk.IsPlayStoryEnd());
		GameTalk.LockPlayer(true);
		GameTalk.HidePlayer(false);
		GameTalk.ChangeRoleMap(-1, 3002, 224f, 36.3f, 153f, 270f);
		yield return StartCoroutine(GameTalk.WaitFadeTime(0f, 0.5f));
		GameTalk.ShowMissionMsg(9004);
		GameTalk.StartTalk(false);
		yield return null;
	}
}
