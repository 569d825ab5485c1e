using UnityEngine;
using System.Collections;

public class Talk1157 : MonoBehaviour {

	public IEnumerator DoTalk () {
		GameTalk.StartTalk(true);
		
		// The earliest stage has six lines; the middle stages shorten to four, and the count grows
		// back to six once 1951 is set.
		if(!GameTalk.GetFlag(1654)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1157, "我最愛吃炙肉了。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1158, "嗯，我也是呢！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1157, "我阿娘做的炙肉最好吃了！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1158, "我阿娘的炙肉……嗚嗚……好難吃！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1157, "不要哭～芽兒，妳可以來我家吃！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1158, "真的嗎？好！我不哭了！"));
		}
		else if(GameTalk.GetFlag(1654) && !GameTalk.GetFlag(1758)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1157, "阿娘做的炙肉最好吃了！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1158, "是啊！真的好好吃喔！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1157, "那妳最近怎麼都不過來吃呢？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1158, "因為我阿娘說，我一個女孩子家，不可以天天去男孩家裡。"));

		}
		else if(GameTalk.GetFlag(1758) && !GameTalk.GetFlag(1951)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1157, "阿娘做的炙肉最好吃了！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1158, "是啊！可惜我最近都吃不到了……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1157, "芽兒，我想到一個好法子，只要妳嫁來我家，就可以天天吃炙肉啦！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1158, "哎唷，沒有人為了炙肉成婚的啦。"));
		}
		else if(GameTalk.GetFlag(1951)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1157, "阿娘做的炙肉最好吃了！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1158, "是啊！可惜我最近都吃不到了……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1157, "芽兒，妳真的不想嫁過來嗎？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1158, "我……才不會為了炙肉嫁給你……不過……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1157, "不過甚麼？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1158, "你自己想想看就知道了嘛！"));
		}
		
		// Closes talk mode once for both speakers, after the last line.
		GameTalk.StartTalk(false);
		yield return null;
		
	}
	
	
	public IEnumerator DoRangeTalk () {

		yield return null;

	}
}
