/*
 * Runs speaker 1146's dialogue as a coroutine. It turns talk mode on, picks one of three line sets
 * from flags 1758 and 1951, waits on each line in turn, then turns talk mode off.
 */
using UnityEngine;
using System.Collections;

public class Talk1146 : MonoBehaviour {

	public IEnumerator DoTalk () {
		GameTalk.StartTalk(true);
		
		// This test comes first, so with 1758 clear this set plays even when 1951 is set.
		if(!GameTalk.GetFlag(1758)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1146, "要不是當年商軍作戰不力，我哪用得著過這種受罪的日子！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1146, "就連子祿也是，對朝歌的治理也是欠佳！也不若以往繁華了！"));
		}
		else if(GameTalk.GetFlag(1758) && !GameTalk.GetFlag(1951)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1146, "好多商人都到鎬京去了！這叫我跟誰去買東西啊！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1146, "這種要甚麼沒甚麼的苦日子，我可真沒法子忍受下去了！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1146, "現在當商國的貴族，可真要低聲下氣啦！唉，往昔的好日子甚麼時候才會回來？"));
		}
		else if(GameTalk.GetFlag(1951)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1146, "總算天可憐見，子祿要對周人開戰啦！等他打完周人，朝歌便能回復以前的好日子了吧？"));
		}
		
		GameTalk.StartTalk(false);
		yield return null;
		
	}
	
	
	public IEnumerator DoRangeTalk () {

		yield return null;
		
	}
}
