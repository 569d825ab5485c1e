/*
 * Plays an exchange between speakers 1129 and 1130, sometimes ending with a line that has speaker
 * argument -1. It chooses one of five sets of lines from GameTalk flags 1654, 1758, 1951 and 1953.
 * The lines sit between StartTalk(true) and StartTalk(false), and each one waits for its message
 * coroutine to finish.
 */
using UnityEngine;
using System.Collections;

public class Talk1129 : MonoBehaviour
{
    public IEnumerator DoTalk()
    {
        // Opened before any flag is read. It is closed by the StartTalk(false) that every branch
        // falls through to.
        GameTalk.StartTalk(true);

        // The five tests are checked in order and together match every flag state, so one set
        // always plays. For example, with 1654 true, 1758 false and 1953 true, the second set
        // plays, because the 1953 test is never reached.
        if(GameTalk.GetFlag(1654) == false)
        {
            // Each yield holds DoTalk until that message coroutine completes.
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1129, "這陣子朝歌甚麼人都有，比以前還要繁榮囉！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1130, "甚麼意思啊？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1129, "朝歌本來就是各國人往來的地方，現在連深膚的異族人也來了！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1130, "深膚的異族人？我沒見到哪！下次一定要看看是甚麼樣子！"));
        }
        else if(GameTalk.GetFlag(1654) == true && GameTalk.GetFlag(1758) == false)
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1129, "近日又來了個年輕人，聽說未滿二十，卻是狂劍子囂的弟子！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1130, "狂劍子囂？！你說的可是在牧野以一擋萬、守護朝歌的狂劍子囂？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1129, "還有別人嗎？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1130, "可是那劍仗酒勢、迴旋越厲的狂劍子囂？可是那劍如電閃雷轟、人若天外蛟龍的狂劍子囂？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1129, "你說完了沒啊？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1130, "說完了。既然是狂劍子囂的弟子，劍術只會好不會差吧？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1129, "好像是，聽說是個劍術高手！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（呵呵，師父真的是好厲害！）"));
        }
        else if(GameTalk.GetFlag(1758) == true && GameTalk.GetFlag(1951) == false)
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1129, "聽守城門的說，深膚人已經離開朝歌了。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1130, "怎麼？不是說子祿有意延攬，他為何要離開啊？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1129, "看來不是說延攬就延攬得到的！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1130, "沒能得到這樣的人才，子祿想必是懊惱得跳腳吧！"));
        }
        else if(GameTalk.GetFlag(1951) == true && GameTalk.GetFlag(1953) == false)
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1129, "那個狂劍子囂的弟子，據說受到了殷侯重用。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1130, "這我知道！那年輕人就是找回守護神靈的人啊！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1129, "是啊，建了這樣大的功勞，當然會受到重用啦！"));
        }
        else if(GameTalk.GetFlag(1953) == true)
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1129, "據說新大夫也要上戰場去呢！不知他管不管用喔？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1130, "管用的吧？他怎麼說也是找回神靈的人，總有些本事的。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1129, "也是！反正就算沒用，最多也不過是死在戰場上啦！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1130, "不管是管用還是沒用，上了戰場，都是難活著回來的。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "……"));
        }

        // Ends the talk on whichever path ran.
        GameTalk.StartTalk(false);
        yield return null;
    }

    /// <summary>
    /// Yields once and finishes with no lines.
    /// </summary>
    public IEnumerator DoRangeTalk()
    {
        yield return null;
    }
}
