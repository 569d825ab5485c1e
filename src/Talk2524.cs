/*
 * Chooses between two dialogues for speaker 2524 by reading flag 5647 without changing it, so the
 * same dialogue repeats until that flag changes.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class Talk2524 : 	MonoBehaviour
{// 呼喚愛與幸福

	public IEnumerator DoTalk(){ 
		GameTalk.StartTalk(true);
		
		// With the flag off, this plays a three-line exchange that includes the -1 side. With it
		// on, only two lines from 2524 are shown.
		if(GameTalk.GetFlag(5647) == false){
			yield return StartCoroutine(GameTalk.WaitTalkMsg(2524, "最近我對身毒文化很有興趣，你看，我都浮起來了！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "呃……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(2524, "好想跟真正的身毒人交流看看啊～～～"));
		}
		else {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(2524, "我平常除了寫程式，就是在家裡玩遊戲，無不良嗜好！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(2524, "如果有認識未婚正妹，千萬要記得介紹給我認識喔！"));
		}

		GameTalk.StartTalk(false);			
		yield return null;
	}

	public IEnumerator DoRangeTalk(){
		yield return null;
	}
	
}
