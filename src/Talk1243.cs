/*
 * Runs a bickering couple, speakers 1245 and 1243, with four exchanges of four lines each. Flags
 * 1654, 1758, 1951 and 2051 pick the exchange as they become set in turn. The branches are tested
 * in order and the first match wins. When all four flags are set, no branch matches: the talk
 * opens and closes with no lines.
 */
using UnityEngine;
using System.Collections;

public class Talk1243 : MonoBehaviour {

	public IEnumerator DoTalk() {
		
        GameTalk.StartTalk(true);

        // Whenever 1654 is clear, this first exchange plays, whatever the later flags hold.
        if (!GameTalk.GetFlag(1654))
        {            
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1245, "你幹嘛家裡有炙肉不吃，偏要上這來？我弄得不好吃嗎？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1243, "妳要聽實話嗎？妳做得是不怎麼樣啊，怪不得我啊！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1245, "那好，有本事你以後就住這，不用回去了！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1243, "這……"));
        }

        else if (GameTalk.GetFlag(1654) && !GameTalk.GetFlag(1758))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1245, "你說，你今兒個又上這來做甚麼？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1243, "這個嘛，我聽得人說，最近有個金髮美人兒出現，我過來看看也不行？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1245, "那好，你看啊！有本事就別回家去！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1243, "這……別這樣嘛……"));
        }

        else if (GameTalk.GetFlag(1758) && !GameTalk.GetFlag(1951))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1245, "你說，你今兒個又上這來做甚麼？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1243, "這個嘛，我聽得人說，最近有個銅甲美人兒出現，那臉蛋、身段，據說好看得不得了啊！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1245, "那好，你看啊！有本事就別回家去！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1243, "這……也犯不著如此吧……"));
        }

        else if (GameTalk.GetFlag(1951) && !GameTalk.GetFlag(2051))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1245, "你這人怎麼家裡都不顧了，天天上這來喝酒？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1243, "唉唷，我作了一天的活，來這歇一會，喝喝酒也不行？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1245, "那好，你喝啊！喝死算了！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1243, "這……娘子息怒啊。"));
        }           

        GameTalk.StartTalk(false);    
		yield return null;
	}
	
	public IEnumerator DoRangeTalk() {
		yield return null;
	}
}
