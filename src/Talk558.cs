/*
 * Role 558 says one of four single lines, picked by GameTalk.Rand, inside a
 * StartTalk(true)/StartTalk(false) pair; DoRangeTalk only yields once.
 */
using UnityEngine;
using System.Collections;

public class Talk558 : MonoBehaviour {
	
	public IEnumerator DoTalk()
	{
	    GameTalk.StartTalk(true);
		// Results 0, 1 and 2 each get their own line, and any other result gets the last line.
		int talk = GameTalk.Rand(0, 4);
		if(talk==0){
			yield return StartCoroutine(GameTalk.WaitTalkMsg(558, "肉醬好香啊。"));
		}
		else if(talk==1){
			yield return StartCoroutine(GameTalk.WaitTalkMsg(558, "這肉醬香聞著聞著，都不想玩了呢。"));
		}
		else if(talk==2){
			yield return StartCoroutine(GameTalk.WaitTalkMsg(558, "我好想吃肉醬啊，那個姊姊都不肯分我們一些。"));
		}else{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(558, "肉醬聞得我都餓了，我想回家吃飯。"));
		}
		GameTalk.StartTalk(false);
		yield return null;
	}

	public IEnumerator DoRangeTalk()
	{
		yield return null;
	}
}
