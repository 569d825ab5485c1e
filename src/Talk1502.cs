using UnityEngine;
using System.Collections;

public class Talk1502 : MonoBehaviour {
	
	// 交談
	public IEnumerator DoTalk(){
		//開始交談，切斷事件傳遞
		GameTalk.StartTalk(true);

		if(GameTalk.GetFlag(1753)==false){
			//第一部
			if(GameTalk.GetFlag(4679) == false){
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"請問大娘，我想買口好鼎，要上哪買才好呢？聽說近來有很大的鼎出現在鎬京，可是真的？"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1502,"鼎可不是大就好使！你別弄錯了！"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1502,"賣鼎的便是城東的那一家最好，我最近可沒聽說有新的鼎進貨。"));
				// Setting 4679 here sends every later talk to the else branch below, until 1753 is
				// turned on.
				GameTalk.FlagON(4679);
			}
			else{
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1502,"我兒子一從軍之後，我一年就沒能見他幾次面。"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1502,"雖說從軍之後不能隨意回家，可是他再不回來，我怎麼幫他娶媳婦呢？"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1502,"唉！我好想兒子啊！"));
			}
		}
		else{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1502,"我兒子現在在軍隊裡，不知道以後會不會有危險？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1502,"打仗有甚麼好？不是孩子沒了爹，就是妻子沒了丈夫，再慘點就是作娘的沒了兒子……"));
		}
		GameTalk.StartTalk(false);
		yield return null;
	}
	//觸碰交談
	public IEnumerator DoRangeTalk(){
		yield return null;
	}
}
