/*
 * Runs the bowstring stall dialogue. When flag 1808 reads false it plays a five-line exchange and
 * then sets flag 4699. When 1808 reads true it plays the stall's call and adds a longer argument
 * only if 4699 is set, as the false branch leaves it.
 */
using System.Collections;
using UnityEngine;
using Qarth;

using iGUI;

/////////////////////////////
////////// 弓箭攤位
public class Talk1545 : MonoBehaviour  {

    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);

        if (GameTalk.GetFlag(1808) == false)
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1545, "上好的弓弦喔！王姬也愛用喔！"));

            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "王室用品都是叫人採買吧，怎麼會找妳買弓弦？"));

            yield return StartCoroutine(GameTalk.WaitTalkMsg(1545, "這你就不懂了！不扯上王姬，我生意哪會這麼好啊？"));

            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（哼！為了招攬生意滿天扯謊！）"));

            yield return StartCoroutine(GameTalk.WaitTalkMsg(1545, "你走開點行不行？別擋著我做生意！"));

            // The guard means FlagON runs on the first pass only; later passes through this branch
            // find 4699 already set.
            if (GameTalk.GetFlag(4699) == false)
            {
                GameTalk.FlagON(4699);
            }
        }


        else if (GameTalk.GetFlag(1808) == true)
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1545, "上好的弓弦喔！王姬也愛用喔！"));
            // Example: talk once while 1808 is false and again after it turns true, and all seven
            // lines play; skip the first talk and only the opening call plays.
            if (GameTalk.GetFlag(4699) == true)
            {
                yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "妳還在騙人買妳的弓弦啊？"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1545, "小聲點！害我做不了生意，對你有甚麼好處？"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "沒好處！本公子只是看不慣妳騙人而已！"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1545, "騙人？欸！我的東西可好得很唷！這樣牢靠的弓弦，挺容易買到的嗎？"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1545, "況且，我喊的是「上好的弓弦，王姬也愛用」，又沒說她跟我買，這哪扯謊啦？"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "妳……（可惡！我居然辯不過妳！）"));
            }
        }

        GameTalk.StartTalk(false);
        yield return null;
    }

	public IEnumerator DoRangeTalk () {
		yield return null;
	}
}
