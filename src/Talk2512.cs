/*
 * Plays three lines from speaker 2512 in a fixed order, waiting on each before the next, between
 * StartTalk(true) and StartTalk(false). DoRangeTalk only yields a frame.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class Talk2512 : 	MonoBehaviour
{	// 戰門面對闖入者之1

	public IEnumerator DoTalk(){ 
		GameTalk.StartTalk(true);
		
		yield return StartCoroutine(GameTalk.WaitTalkMsg(2512, "雜魚嗎……那我就幫你們清理一下吧。"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(2512, "毀掉自己所創造出來的作品……嗯……"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(2512, "剛好……測試一下新的能量輸出功率如何……"));
		
		GameTalk.StartTalk(false);			
		yield return null;
	}

	public IEnumerator DoRangeTalk(){
		yield return null;
	}
	
}
