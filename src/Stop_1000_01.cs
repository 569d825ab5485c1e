/*
 * Until flag 1902 is set, walks role -1 back to a fixed point and shows a line about the strange
 * fog ahead, all inside talk mode.
 */
using UnityEngine;
using System.Collections;

public class Stop_1000_01 : MonoBehaviour
{	
	public void OnTalk()
	{
		if(!GameTalk.GetFlag(1902))
		{
			StartCoroutine(DoTalk());
		}
	}
	
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);

		GameTalk.SetMoveRole(-1, 608, 18.9f, 835.5f, 1f);
		yield return StartCoroutine(GameTalk.WaitMoveRole(-1));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "前頭霧看起來好詭異，還是不要再繼續前進了吧！"));

		GameTalk.StartTalk(false);
		yield return null;
	}
}
