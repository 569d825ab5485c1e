/*
 * Shows one fixed line from speaker 2511 between opening and closing the talk state, with no
 * branching. DoRangeTalk only yields a frame.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class Talk2511 : 	MonoBehaviour
{	// 改模組完再找我改，又不是我的責任

	public IEnumerator DoTalk(){ 
		GameTalk.StartTalk(true);
		
		yield return StartCoroutine(GameTalk.WaitTalkMsg(2511, "喀……魔王……嗚……不要再叫我改模型了……阿阿阿！！頭毛又掉一根了！！！！"));
		
		GameTalk.StartTalk(false);			
		yield return null;
	}

	public IEnumerator DoRangeTalk(){
		yield return null;
	}
	
}
