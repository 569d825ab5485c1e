/*
 * Plays one of two eight-line exchanges between speakers 1528 and 1529, selected by flag 1808,
 * between StartTalk(true) and StartTalk(false). Both scripts alternate speakers strictly and share
 * the same last two lines. No flags are changed.
 */
using UnityEngine;
using System.Collections;

public class Talk1528 : MonoBehaviour
{

    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);

        if (GameTalk.GetFlag(1808))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1528, "哥哥，那些沒打仗的馬兒哪去了？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1529, "沒打仗的？有些給人拉車去了。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1528, "哥哥，那些沒拉車的馬兒哪去了？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1529, "沒拉車的？呃……都老了吧。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1528, "哥哥，那些老的馬兒哪去了？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1529, "老的？要不是死了，要不就是殘了，最後也死了。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1528, "哥哥，如果是這樣，馬很可憐……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1529, "嗯……"));
        }
        else if (!GameTalk.GetFlag(1808))
        {
            // This branch is guarded by a second GetFlag(1808) call instead of a plain else.
            // Nothing yields between the two tests, so if GetFlag returns the same value both
            // times, exactly one branch plays. If neither test passes, the talk closes with no
            // lines.
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1528, "哥哥，我們為什麼要養馬？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1529, "當然是因為喜歡啊！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1528, "哥哥，那為什麼要養那麼多馬？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1529, "當然是為了生活啊！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1528, "哥哥，那賣那麼多馬要做甚麼？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1529, "當然是送去給人打仗啊！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1528, "哥哥，如果是這樣，馬很可憐……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1529, "嗯……"));
        }

        GameTalk.StartTalk(false);
        yield return null;
        yield break;
    }

    public IEnumerator DoRangeTalk()
    {
        yield return null;
    }
}
