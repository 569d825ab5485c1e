/*
 * Plays three fixed lines from speaker 2520 in order between opening and closing the talk state.
 * No flags or random choices are involved, and DoRangeTalk only yields a frame.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class Talk2520 : 	MonoBehaviour
{	// 穿越姬

	public IEnumerator DoTalk(){ 
		GameTalk.StartTalk(true);
		
		yield return StartCoroutine(GameTalk.WaitTalkMsg(2520, "現在甚麼東西都在講穿越……"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(2520, "如果我能像若曦那樣……遇見四爺的話……"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(2520, "我也想穿越！"));
		
		GameTalk.StartTalk(false);			
		yield return null;
	}

	public IEnumerator DoRangeTalk(){
		yield return null;
	} 
	
}
