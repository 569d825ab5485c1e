/*
 * Plays one of three dialogue branches for role 557, picked by GameTalk.Rand, between
 * StartTalk(true) and StartTalk(false); DoRangeTalk only yields once.
 */
using UnityEngine;
using System.Collections;

public class Talk557 : MonoBehaviour {
	
	public IEnumerator DoTalk()
	{
	    GameTalk.StartTalk(true);
		int talk = GameTalk.Rand(0, 3);
		// A result of 0 and a result of 1 each get their own branch, and any other result falls
		// through to the last branch.
		if(talk==0){
			yield return StartCoroutine(GameTalk.WaitTalkMsg(557, "我好想吃肉醬，這裡的大娘煮的肉醬最香了。"));
			// Turns role 555 toward role 557 before 555 answers, so the reply comes from a speaker
			// facing the one who spoke.
			GameTalk.FaceRoleDir (555, 557, 300, 0, 0);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(555, "臭小子，你說誰是大娘啊？我還沒出嫁呢，不會叫姊姊嗎？！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(557, "是……姊姊……"));
		}
		else if(talk==1){
			yield return StartCoroutine(GameTalk.WaitTalkMsg(557, "這兒的大娘……不，姊姊很兇的，我們圍在這都會挨她罵。"));
		}else{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(557, "這兒的大……姊姊很兇的，我們常常會挨她罵。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(557, "不過，聽人說她煮的肉醬很好吃。"));
		}
		GameTalk.StartTalk(false);
		yield return null;
	}

	public IEnumerator DoRangeTalk()
	{
		yield return null;
	}
}
