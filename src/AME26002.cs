/*
 * When flag 1601 is on and 9047 is off, OnTalk starts a scene that waits on WaitFadeTime and shows
 * mission message 9047.
 */
using System.Collections;
using UnityEngine;

//斧劈石
public class AME26002 : MonoBehaviour
{
	public void OnTalk()
	{
		if (GameTalk.GetFlag(1601) && (!GameTalk.GetFlag(9047)))
		{
			StartCoroutine(DoTalk());
		}
	}
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		yield return StartCoroutine(GameTalk.WaitFadeTime(0f, 0.5f));
		GameTalk.ShowMissionMsg(9047);
		GameTalk.StartTalk(false);
		yield return null;
	}
}
