/*
 * Starts a scene when flag 1356 is on and 9033 is off. The scene restores party health. Only while
 * flag 18512 is off, it also runs user guide 91 and moves role 2308.
 */
using System.Collections;
using UnityEngine;

//福威鏢局
public class AME21013 : MonoBehaviour
{
	//飛過隱士背後對話
	public void OnTalk()
	{

		if (GameTalk.GetFlag(1356) && (!GameTalk.GetFlag(9033)))
		{
			StartCoroutine(DoTalk());
		}
	}

	//個性對話
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		GameTalk.RestorePartyHealth(99999, 99999, 99999);
		yield return StartCoroutine(GameTalk.WaitFadeTime(0f, 0.5f));
		if (!GameTalk.GetFlag(18512))
		{
			// Flag 18512 is set before the guide runs, so a later run of the scene skips this
			// whole block.
			GameTalk.FlagON(18512);
			yield return StartCoroutine(GameTalk.StartUserGuide(91));
			GameTalk.ChangeRoleMap(2308, 4001, -12.96f, -0.55f, 58.13f, 90f); //大廳   密室之謎入口
		}
		GameTalk.ShowMissionMsg(9033);
		GameTalk.PartnerTalkMsg(11204, 3f);
		GameTalk.StartTalk(false);
		yield return null;
	}
}
