/*
 * OnTalk always starts DoTalk. The walk-back and the message about troops waiting behind run only
 * while flag 1956 is clear; otherwise talk mode just opens and closes.
 */
using UnityEngine;
using System.Collections;

public class Stop_21001_01 : MonoBehaviour
{	
	public void OnTalk()
	{
		StartCoroutine(DoTalk());
	}
	
	
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);

		if(!GameTalk.GetFlag(1956))
		{
			GameTalk.SetMoveRole(-1, 46.4f, -3.7f, -7.9f, 1f);
			yield return StartCoroutine(GameTalk.WaitMoveRole(-1));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "我軍還在後方等帶救援，還是先不要往前走吧！"));
		}
		
		GameTalk.StartTalk(false);
		yield return null;
	}
}
