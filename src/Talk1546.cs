/*
 * Runs the armour stall dialogue, choosing one of two scripts by flag 1808: five lines when it
 * reads false, eight when it reads true. No flags are set, so repeated talks replay the same
 * branch until 1808 changes.
 */
using System.Collections;
using UnityEngine;
using Qarth;

using iGUI;

/////////////////////////////
////////// 護甲攤位
public class Talk1546 : MonoBehaviour  {

    public IEnumerator DoTalk()
    {
        // The talk is opened before the branch and closed after it, so both scripts run inside one
        // talk session.
        GameTalk.StartTalk(true);

        if (GameTalk.GetFlag(1808) == false)
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1546, "精雕護甲喔！不牢固包管退錢！"));

            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "不牢固包管退錢，妳還賺甚麼啊？"));

            yield return StartCoroutine(GameTalk.WaitTalkMsg(1546, "這你就不懂了！若不牢固，一用非死即傷，誰還有能耐回來找我要錢？"));

            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "甚麼……"));

            yield return StartCoroutine(GameTalk.WaitTalkMsg(1546, "若是牢固，搶著買還嫌遲，自然也沒人要退錢啦！"));
        }


        else if (GameTalk.GetFlag(1808) == true)
        {
            // The opening line differs from the false branch's, though both come from speaker
            // 1546.
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1546, "精雕護甲喔！王姬也愛用喔！"));

            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "妳賣護甲就算了，怎麼還扯謊騙人？"));

            yield return StartCoroutine(GameTalk.WaitTalkMsg(1546, "喔？你倒說說我哪扯謊了？"));

            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "她從來不愛穿甚麼護甲，妳這樣說自然是扯謊！"));

            yield return StartCoroutine(GameTalk.WaitTalkMsg(1546, "這麼說，你跟王姬很有交情囉？敢問你是哪位？"));

            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "我……"));

            yield return StartCoroutine(GameTalk.WaitTalkMsg(1546, "哼！說我扯謊？我看你才是招搖撞騙呢！"));

            // The #-delimited markers in this string are passed to WaitTalkMsg as written; no
            // substitution happens in this file.
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（要是#姬#亭在此，我一定要她好好教訓妳！）"));
        }

        GameTalk.StartTalk(false);
        yield return null;
    }

    public IEnumerator DoRangeTalk()
    {
        yield return null;
    }
}
