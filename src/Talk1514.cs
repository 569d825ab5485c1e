/*
 * Plays one of six short exchanges between speakers 1514 and 1515, chosen first by flag 1808 and
 * then by a random draw, inside a StartTalk(true)/StartTalk(false) bracket. Each line is awaited
 * through StartCoroutine, so lines appear strictly one after another and the closing
 * StartTalk(false) runs only after the last one finishes. DoRangeTalk yields a single frame and
 * does nothing else.
 */
using UnityEngine;
using System.Collections;

public class Talk1514 : MonoBehaviour
{

    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);
        if (GameTalk.GetFlag(1808))
        {
            // GameTalk.Rand(0, 3) picks the variant: 0 takes the first branch, 1 the second, and
            // any other value falls to the final else, so the else also absorbs anything Rand
            // returns besides 0 and 1.
            int i = GameTalk.Rand(0, 3);
            if (i == 0)
            {
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1514, "這兒教的東西，怎麼淨是殷人那一套，這樣主上不會降教席罪嗎？"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1515, "呵呵，主上他那模樣，活脫也是半個殷人！我看這定是他授意的。"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1514, "話是不錯，可是……"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1515, "反正我們貴族孩子能識字就好，管他學哪一國人的樣子。呵呵～"));
            }
            else if (i == 1)
            {
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1514, "聽說啊，那個容貌俊秀的姬公子，戀上了同姓姑娘，為了不能成婚，天天哀嘆呢！"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1515, "管他有情無情！律法就是律法！誰敢違背？"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1514, "話也說得是……"));
            }
            else
            {
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1514, "唉呀，我家裡出了老鼠，把好些個袋子都咬壞了，弄得我不知怎麼辦呢！"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1515, "那好辦！妳養隻貓兒吧，包管老鼠走得乾淨！"));
            }
        }
        else if (!GameTalk.GetFlag(1808))
        {
            // A fresh draw is made here, and the same 0 / 1 / other mapping picks among three
            // different exchanges for the clear-flag case.
            int i = GameTalk.Rand(0, 3);
            if (i == 0)
            {
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1514, "我家夫君不放心能兒，硬要我每天送他上學，弄得我都累死了。"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1515, "呵呵，他也是心疼孩子，活脫是個好爹爹！可惜就是給妳罪受。"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1514, "要是讓能兒自個回家，我便好操持家務了……"));
            }
            else if (i == 1)
            {
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1514, "真巧！今兒個又遇著了……等會帶了孩子，妳可要去買雜貨？"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1515, "不了，遠兒肚子餓得快，一會兒我得去買菜呢！"));
            }
            else
            {
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1514, "主上頒布了同姓不婚的律法，唉……不知拆散多少有情人吶？"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1515, "世上那麼多人，又不是非嫁非娶同姓之人不可！拆散甚麼的，太言重了。"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1514, "話是不錯，可同姓又不一定同族，嫁娶甚麼的又不打緊！"));
            }
        }
        // Every branch reaches this call, closing the bracket opened by StartTalk(true). The
        // following yield null holds the coroutine one more frame before it ends.
        GameTalk.StartTalk(false);
        yield return null;
        yield break;
    }

    public IEnumerator DoRangeTalk()
    {
        yield return null;
    }
}
