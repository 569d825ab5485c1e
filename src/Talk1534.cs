/*
 * Plays one of two dialogues between speakers 1534 and 1535, chosen by flag 1808. The set-flag
 * script runs six lines, with 1535 speaking twice in a row before 1534 answers. The clear-flag
 * script runs six strictly alternating lines. All lines are awaited in order between
 * StartTalk(true) and StartTalk(false).
 */
using UnityEngine;
using System.Collections;

public class Talk1534 : MonoBehaviour
{

    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);

        if (GameTalk.GetFlag(1808))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1534, "姜元帥不會只有姜契一個孫子吧？真要如此，可就沒指望囉！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1535, "嘿嘿，這就難說啦！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1534, "老哥哥的意思是？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1535, "想姜元帥六十多歲才成的婚，如今也不過八十多，別說兒子，連孫子都有了……嘿嘿……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1535, "看來定是在外有妻小，要不也是偷生了不少，哈哈！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1534, "有外室也好，偷生也罷，別像姜契那樣就行了。"));
        }
        else if (!GameTalk.GetFlag(1808))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1534, "姜元帥如此英明，怎麼就有像姜契那樣的孫子哪？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1535, "這話怎麼說？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1534, "姜契愚鈍不說，又兼驕傲自負，真是大大損了元帥的面子。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1535, "或許是元帥早年顛沛流離，孩子、孫子生活得不好，造成這樣的結果……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1534, "這話又從何說起？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1535, "唉呀！生活困難，哪來的時間教孩子？自然就成了姜契那德行啦！"));
        }

        // Every path converges here. The yield null then keeps the coroutine alive for one extra
        // frame before yield break ends it.
        GameTalk.StartTalk(false);
        yield return null;
        yield break;
    }

    public IEnumerator DoRangeTalk()
    {
        yield return null;
    }
}
