/*
 * Plays one of four line sets for a townsperson NPC, treating story flags 1654, 1758 and 1951 as
 * stages. Nothing is written, so the same set repeats until the flags change.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Talk1101 : MonoBehaviour
{
    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);

        // Every combination of the three flags reaches exactly one branch. With 1654 clear the
        // first plays. With 1654 set and 1758 clear the second plays. With 1654 and 1758 set and
        // 1951 clear the third plays, and with all three set the fourth plays.
        if (!GameTalk.GetFlag(1654))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1101, "我家夫君新封為大夫，我可要好好添購些用具，總不能教人小看了去！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1101, "這「禁」、「俎」、「几」、「榻」都得重新購置，究竟要先買哪個才是？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1101, "銅貝不多，總得挑些要緊的置下！祭祀、見客的物事都是輕忽不得的……"));
        }
        else if (GameTalk.GetFlag(1654) && !GameTalk.GetFlag(1758))
        {
            // The 1654 test in this condition always holds, because the first branch took every
            // case where it is clear.
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1101, "小夥子，你來看看我這新買的「俎」好不好！這待客用的，可得好使才行！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "這種東西我又不知好壞。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1101, "你替我看看樣子如何啊？要是你也說好，我多少便能放心了。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "不錯不錯，挺有大夫家中使的樣子……（同是大夫，我阿父才不像妳這樣奢靡呢！）"));
        }
        else if (GameTalk.GetFlag(1758) && !GameTalk.GetFlag(1951))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1101, "唉呀！我看殷侯遲早要開戰，早知道這事，我絕不讓夫君去封甚麼大夫！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "封大夫跟開戰有甚麼相關？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1101, "怎麼不相關？要是開了戰，作大夫的豈有不上戰場的道理？他又不年輕了！平時身子就不是挺好的了……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "原來如此。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1101, "那個年紀……上戰場可就……"));
        }
        else if (GameTalk.GetFlag(1951))
        {
            // With 1654 set, 1758 clear and 1951 set, the second branch plays, not this one, since
            // the chain stops at the first match.
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1101, "幸虧我家夫君只需留在城裡駐守，不用到前線去，真是太好了！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "妳這麼不願他涉險嗎？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1101, "那倒不是，他不是年輕人了，要是上了前線，拖累人家，便失了他參戰的用意啦！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "妳是怕他拖累其他人？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1101, "那當然！難得有復興大商的良機，我可不能讓他去誤了事！"));
        }

        // Runs after whichever branch played and closes the talk started at the top.
        GameTalk.StartTalk(false);
        yield return null;
    }

    public IEnumerator DoRangeTalk()
    {
        yield return null;
    }
}
