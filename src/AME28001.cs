/*
 * When flag 1701 is on and 9103 is off, the scene passes false to HideRole and SetNoCollider for
 * role 3266 before the fade. It then shows message 9103.
 */
using System.Collections;
using UnityEngine;

//地牢
public class AME28001 : MonoBehaviour
{

	public void OnTalk()
	{
		if (GameTalk.GetFlag(1701) && (!GameTalk.GetFlag(9103)))
		{
			StartCoroutine(DoTalk());
		}
	}
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		GameTalk.HideRole(3266, false);
		GameTalk.SetNoCollider(3266, false);
		yield return StartCoroutine(GameTalk.WaitFadeTime(0f, 0.5f));
		GameTalk.ShowMissionMsg(9103);
		GameTalk.StartTalk(false);
		yield return null;
	}
}
