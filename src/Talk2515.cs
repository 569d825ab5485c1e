/*
 * Plays either a single line from speaker 2515 or a three-line exchange with the -1 side, chosen
 * at random. The talk state is opened first and closed after either branch.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class Talk2515 : 	MonoBehaviour
{	// 戒菸

	public IEnumerator DoTalk(){ 
		GameTalk.StartTalk(true);
		// Roll 0 gives the one-line version, and any other value runs the exchange.
		int roll = GameTalk.Rand(0,2);
		
		if(roll == 0){
			yield return StartCoroutine(GameTalk.WaitTalkMsg(2515, "菸真是種難戒除的玩意，你懂我的意思吧？"));}
		else {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(2515, "我總算戒菸了！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "真的嗎？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(2515, "真……真的！"));
		}
		GameTalk.StartTalk(false);			
		yield return null;
	}

	public IEnumerator DoRangeTalk(){
		yield return null;
	}
	
}
