/*
 * Picks one of three single-line remarks for speaker 2510 from a GameTalk.Rand roll and shows it
 * inside the talk state. DoRangeTalk only yields a frame.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class Talk2510 : 	MonoBehaviour
{	// 周國軍士

	public IEnumerator DoTalk(){ 
		GameTalk.StartTalk(true);
		
		// Roll 0 and roll 1 choose the first two lines, and any other value falls to the else
		// branch.
		int roll = GameTalk.Rand(0,3);
		
		if(roll == 0){
			yield return StartCoroutine(GameTalk.WaitTalkMsg(2510, "這年頭遊戲不好做啊。"));}
		else if(roll == 1){
			yield return StartCoroutine(GameTalk.WaitTalkMsg(2510, "不要再叫美術考古啦。"));}
		else {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(2510, "記得買典藏版啊。"));}
		
		GameTalk.StartTalk(false);			
		yield return null;
	}

	public IEnumerator DoRangeTalk(){
		yield return null;
	}
	
}
