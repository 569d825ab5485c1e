/*
 * Chooses between two lines for speaker 2513 with a GameTalk.Rand roll and shows the chosen one
 * inside the talk state.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class Talk2513 : 	MonoBehaviour
{	// 戰門面對闖入者之2

	public IEnumerator DoTalk(){ 
		GameTalk.StartTalk(true);
		
		// Only roll 0 picks the first line, and every other value goes to the else branch.
		int roll = GameTalk.Rand(0,2);
		
		if(roll == 0){
			yield return StartCoroutine(GameTalk.WaitTalkMsg(2513, "是你啊！為什麼我到哪都得見到你？為什麼？"));}
		else {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(2513, "你要知道不過就是做遊戲，也得搞得這樣複雜……要是我不能宣洩心中的鬱悶，你不怕我悶出病來嗎？"));}
		
		GameTalk.StartTalk(false);			
		yield return null;
	}

	public IEnumerator DoRangeTalk(){
		yield return null;
	}
	
}
