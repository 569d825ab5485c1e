/*
 * Plays a flag-dependent exchange between speaker 1565 and speaker -1, where flag 1808 picks which
 * of two line sequences runs inside a StartTalk(true)/StartTalk(false) pair. Because each
 * WaitTalkMsg coroutine is awaited, every line completes before the next starts, and the talk
 * closes only after the final line.
 */
using UnityEngine;
using System.Collections;

public class Talk1565 : MonoBehaviour {
	public IEnumerator DoTalk () {
		GameTalk.StartTalk (true); 
		// An unset flag 1808 gives the first exchange; a set flag gives the second.
		if(!GameTalk.GetFlag(1808))
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1565, "琦琦說的那個大哥哥人多好、長得多好看，原來是真的！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "你怎麼知道是真的？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1565, "因為我跟著琦琦去看過啊！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "你膽子倒大，這也敢跟去。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1565, "哪有甚麼不敢的！那個大哥哥是周國公子，他不會傷害我們的！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（這些小孩都說那人是周國公子，他究竟是誰？）"));
		}
		else if(GameTalk.GetFlag(1808))
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1565, "大哥哥，琦琦說的姊姊真的很美麗欸！我看全鎬京的姊姊都沒她好看！"));
			// The text passes to WaitTalkMsg exactly as written, # marks included.
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "真的啊？你怎麼知道？（還好#姬#亭不在這裡，不然這小孩可要受她斥罵了。）"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1565, "我跟著去看見的啊！嗯，跟最近剛來城裡的兩個仙女姊姊比起來，她也還是很美麗，一點也不輸給她們呢！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "兩個仙女姊姊？（她說的該是#瑚#月、#蓉#霜吧？跟她們相比都不遜色，那可真是難得的美女了。）"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1565, "那個姊姊真美麗，我偷偷去看過她好幾次，還跟她說過話呢，只是她說的話好難懂，我都聽不明白。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "或許她不是這裡的人吧？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1565, "可那個姊姊後來就不見了，連大哥哥也不知道她去了哪裡。姊姊不見之後，大哥哥好傷心啊！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "她應是那個大哥哥的意中人吧？意中人不見了，自然會傷心的……"));
		}
		GameTalk.StartTalk (false); 
		yield return null;
	}
	public IEnumerator DoRangeTalk () {
		yield return null;
	}	
}
