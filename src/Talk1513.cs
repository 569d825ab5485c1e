using UnityEngine;
using System.Collections;

public class Talk1513 : MonoBehaviour {
	
	// 交談
	public IEnumerator DoTalk(){
		//開始交談，切斷事件傳遞
		GameTalk.StartTalk(true);
		
		// The else-if tests the negation of this condition, so one of the two branches always
		// runs.
		if(GameTalk.GetFlag(1808)==false){
			//讚頌版(武王上位時)
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1513,"我說啊，要我是貴族，死都不娶王姬為妻！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"為什麼？王姬不是很漂亮嗎？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1513,"這你就不懂了，王姬她雖然美貌，又出身高貴，娶了她能享受榮華富貴……不過……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"不過？"));			
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1513,"不過她武藝過人，脾氣又非常暴躁，沒有一點本事，誰制得住她啊？"));			
		}
		else if(GameTalk.GetFlag(1808)){
			//貶抑版(亥收阡佛死後)
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1513,"我說過娶王姬的壞處，現在看來，不但壞處甚多，還是大大地有害！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"哪裡有害了？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1513,"聽說王姬不滿意姜元帥的孫子，孤身一人追到東方去，暗自把他料理了！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"有這種事？（我總不能說我也在場，還幫著一起動手吧？）"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1513,"這我可是有憑有據的，我堂兄的鄰居的朋友在元帥營裡掃地，他親耳聽到的，還能有假嗎？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"（壞事傳得真快……）"));
		}
		
		// Reached after either branch and closes the talk state before the final one-frame wait.
		GameTalk.StartTalk(false);
		yield return null;
	}
	//觸碰交談
	public IEnumerator DoRangeTalk(){
		yield return null;
	}
}
