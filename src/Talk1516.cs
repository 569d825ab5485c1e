/*
 * Plays a fixed four-line exchange between speakers 1516 and 1517. Flag 1808 picks the script: the
 * first script when the flag is set, the second when it is clear. The lines are awaited in order
 * inside StartTalk(true)/StartTalk(false).
 */
using UnityEngine;
using System.Collections;

public class Talk1516 : MonoBehaviour
{

    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);

        if (GameTalk.GetFlag(1808))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1516, "我看啊，我們受此貶抑，跟我們的名稱有關。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1517, "有甚麼關聯？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1516, "我們的敵人是「商」啊！我們自稱商人，不是明擺著討人厭嗎？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1517, "小聲點！淨是滿口子胡說！你不想活，我還要命呢！"));
        }
        else
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1516, "我們經商也是為國效力，幹嘛把我們貶低成這樣！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1517, "是啊！放在士族之後就算了，還把農人、工匠放在我們前頭！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1516, "沒有我們商人，農作、器物能換到錢嗎？上面的人都昏了頭，本末倒置了不成？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1517, "越說越不成話了！再胡說下去，我們可沒命活了。"));
        }

        // Both branches end here, so the talk bracket is closed only after the last awaited line
        // of whichever script ran.
        GameTalk.StartTalk(false);
        yield return null;
        yield break;
    }

    public IEnumerator DoRangeTalk()
    {
        yield return null;
    }

}
