/*
 * Stops the player with a line of dialogue chosen by story flags. Each talk first walks role 1 to
 * a fixed point with HomeStopWalk, then shows the message for the first matching flag pair.
 */
using UnityEngine;
using System.Collections;

public class Tp11021_2 : MonoBehaviour {
	
	public void OnTalk()
	{
		// OnTalk treats 1152 through 1155 as one range, and DoTalk splits it by 1153 and 1154. For
		// example, with 1152 and 1153 on but 1154 off, the pair of bracketed lines is shown.
		if(GameTalk.GetFlag(1001) == true && GameTalk.GetFlag(1002) == false)
		{
			StartCoroutine(DoTalk());	
		}
		else if(GameTalk.GetFlag(1152) == true && GameTalk.GetFlag(1155) == false)
		{
			StartCoroutine(DoTalk());	
		}
	}
	
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		// The walk runs before any flag check, so it happens even if no message branch matches.
		yield return StartCoroutine(HomeStopWalk());
		
		if(GameTalk.GetFlag(1001) == true && GameTalk.GetFlag(1002) == false)
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "阿父和哥哥還在客廳裡等我呢。"));	
		}
		else if(GameTalk.GetFlag(1152) == true && GameTalk.GetFlag(1153) == false)
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "不行，我必須去和阿父說在近郊發生的事！。"));	
			
		}
		else if(GameTalk.GetFlag(1153) == true && GameTalk.GetFlag(1154) == false)
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（哼，阿父和哥哥都神神祕祕的。）"));	
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（不告訴我沒關係，我自己上後山找答案去！）"));
		}
		else if(GameTalk.GetFlag(1154) == true && GameTalk.GetFlag(1155) == false)
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（哼，臭黑子的事，我要趕快向阿父說，戳破那人的謊言！）"));	
		}
	
		GameTalk.StartTalk(false);
		yield return null;	
	}
	
	public IEnumerator HomeStopWalk()
	{
		GameTalk.SetMoveRole(1, 65f, 0.39f, -86f, 1f);
		yield return StartCoroutine(GameTalk.WaitMoveRole(1));		
	}
	
}
