using UnityEngine;
using System.Collections;

/// <summary>
/// Shows a monologue by speaker 1131, choosing one of four sets of lines from GameTalk flags 1654,
/// 1758 and 1951. Each line waits on its GameTalk.WaitTalkMsg coroutine, and the talk is opened and
/// closed with StartTalk(true) and StartTalk(false).
/// </summary>
public class Talk1131 : MonoBehaviour
{
    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);

        // The tests are checked in order and cover every flag state. For example, 1654 false plays
        // the first set even if 1951 is true, while 1654, 1758 and 1951 all true reach the last
        // set.
        if(GameTalk.GetFlag(1654) == false)
        {
            // Yielding here keeps each line from starting until the one before it has finished.
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1131, "第一次見著大象的時候，我可嚇壞了！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1131, "瞧著大象的模樣，我還當是甚麼長鼻子牛妖唷！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1131, "大象比牛還大，鼻子比牛還長，可又沒生角，說有多怪就多怪！"));
        }
        else if(GameTalk.GetFlag(1654) == true && GameTalk.GetFlag(1758) == false)
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1131, "要不是有貴族養著大象，我也見不到那怪東西啊！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1131, "不知那些貴族養大象要做甚麼用哪？大象這樣巨大、笨重，還真不知能做甚麼呢！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1131, "……養大象的貴族，不是打算要吃了大象吧？"));
        }
        else if(GameTalk.GetFlag(1758) == true && GameTalk.GetFlag(1951) == false)
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1131, "那大象真是有趣，這樣大的身子，尾巴卻是一小截，怪可笑的！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1131, "好在大象只吃草，要不我真想不出牠要吃些甚麼呢……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1131, "不過養大象應當還是不便宜吧？像我可就養不起了。"));
        }
        else if(GameTalk.GetFlag(1951) == true)
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1131, "那些養大象的貴族不知在想些甚麼，就光是養牠，然後放著牠不管。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1131, "要是大象是我的，我定要拿牠做點事不可！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1131, "那大象要是能跑快的話，或許能讓牠上場打仗呢！"));
        }

        // Closes the talk after any of the four sets.
        GameTalk.StartTalk(false);
        yield return null;
    }

    /// <summary>
    /// Yields once and ends, showing nothing.
    /// </summary>
    public IEnumerator DoRangeTalk()
    {
        yield return null;
    }
}
