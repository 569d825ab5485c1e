/*
 * When flag 1456 is on and 9042 is off, OnTalk starts a scene that waits on WaitFadeTime and shows
 * mission message 9042.
 */
using System.Collections;
using UnityEngine;

public class AME23011 : MonoBehaviour
{

	public void OnTalk()
	{
		if (GameTalk.GetFlag(1456) && (!GameTalk.GetFlag(9042)))
		{
			StartCoroutine(DoTalk());
		}

	}
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		yield return StartCoroutine(GameTalk.WaitFadeTime(0f, 0.5f));
		GameTalk.ShowMissionMsg(9042);
		GameTalk.StartTalk(false);
		yield return null;
	}
}
