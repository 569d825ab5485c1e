/*
 * Plays one of two scripted exchanges between speaker 1564 and speaker -1 when DoTalk runs, chosen
 * by flag 1808. The talk opens with StartTalk(true) before any line and closes with
 * StartTalk(false) only after the last awaited line finishes.
 */
using UnityEngine;
using System.Collections;

public class Talk1564 : MonoBehaviour {
	public IEnumerator DoTalk () {
		GameTalk.StartTalk (true); 
		// Flag 1808 unset selects the first exchange; set selects the second.
		if(!GameTalk.GetFlag(1808))
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1564, "琦琦成天說大哥哥會帶她出去玩。哼！要是我才不希罕咧！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1564, "要不是琦琦不長眼，自己衝到路上去，她才不會認識那個大哥哥咧！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "衝到路上？跟認識人有甚麼關係？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1564, "你笨啊！她衝到路上，差點讓大哥哥的馬車撞著，他們兩個就認識啦！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "你說誰笨？啊？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1564, "沒、我沒說誰笨……"));
		}
		else if(GameTalk.GetFlag(1808))
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1564, "琦琦成天說那個大姊姊很美麗。我、我也好想看看喔！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "要看就看啊！有誰擋著你了嗎？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1564, "你笨……你不知道啦！那姊姊只有在外邊的森林才見得到。而且聽琦琦說，她早就不知上哪去了！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "這樣啊。（不在這裡，那倒真沒機緣見到了。）"));
		}
		GameTalk.StartTalk (false); 
		yield return null;
	}
	public IEnumerator DoRangeTalk () {
		yield return null;
	}	
}
