using UnityEngine;
using System.Collections;

public class Talk1508 : MonoBehaviour {
	
	// 交談
	public IEnumerator DoTalk(){
		//開始交談，切斷事件傳遞
		GameTalk.StartTalk(true);
		
		// The else-if below tests the opposite of this condition, so exactly one of the two
		// branches plays on every talk.
		if(GameTalk.GetFlag(1808)==false){
			//讚頌版(武王上位時)
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1508,"想當初，姜元帥被文王賞識，也是八十多的年紀咧！所以說啊，英雄不光是出少年，老年也是可以的！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1509,"英雄出老年！英雄出老年！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1508,"就是嘛！因為他年紀較老，我們也敬稱他作「姜太公」。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1509,"太公！太公！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1508,"不過雖然是老了點，比起我家那老頭來，還是好看得多哪！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1509,"好看！好看！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"（明知道這是鎬京，說姜子牙好話的人不少，還是讓我格外聽不入耳。）"));
		}
		else if(GameTalk.GetFlag(1808)){
			//貶抑版(亥收阡佛死後)
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1508,"想當初，姜元帥年紀一大把了，都沒有娶親，最後居然作了一個惡婦的贅婿！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1509,"贅婿！贅婿！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1508,"好在那惡婦不識貨，硬是跟姜元帥離緣，把他趕出來！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1509,"趕出來！趕出來！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1508,"不過照他的年紀來看，他哪有時間生孩子？更別提為何有那樣大的孫子，難道是他偷生的？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1509,"偷生的！偷生的！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"（他居然娶過惡婦？哈哈！這就是惡人有惡報！）"));
		}
		// Reached after either branch, closing the talk state opened at the start.
		GameTalk.StartTalk(false);
		yield return null;
	}
	//觸碰交談
	public IEnumerator DoRangeTalk(){
		yield return null;
	}
}
