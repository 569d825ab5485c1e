/*
 * When flag 1501 is on and 9043 is off, the scene moves role 458 to map 28001 and restores party
 * health. After the fade it removes partner 4 and shows message 9043.
 */
using System.Collections;
using UnityEngine;

public class AME24004 : MonoBehaviour
{

	public void OnTalk()
	{
		if (GameTalk.GetFlag(1501) && (!GameTalk.GetFlag(9043)))
		{
			StartCoroutine(DoTalk());
		}
	}
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		GameTalk.ChangeRoleMap(458, 28001, 0f, 1f, 0f, 0f);  //先hide儀琳小師傅
		GameTalk.RestorePartyHealth(99999, 99999, 99999);
		yield return StartCoroutine(GameTalk.WaitFadeTime(0f, 0.5f));
		GameTalk.RemovePartner2(4, true);  //離隊人發話
		GameTalk.ShowMissionMsg(9043);
		GameTalk.StartTalk(false);
		yield return null;
	}
}
