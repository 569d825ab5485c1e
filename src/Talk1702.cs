/*
 * Shows a line from NPC 1702 that depends on flags 1953 and 2001.
 */
using System.Collections;
using UnityEngine;

public class Talk1702 : MonoBehaviour
{
    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);
        // If 1953 and 2001 are both clear, neither branch matches, and the talk opens and closes
        // with no message.
        if (GameTalk.GetFlag(1953) && !GameTalk.GetFlag(2001))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1702, "我從軍就是為了這一刻，周人壓迫我們這麼多年，今天終於可以出一口氣了。"));
        }
        else if(GameTalk.GetFlag(2001))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1702, "雖然周軍人多勢眾，但我們有萬夫莫敵、英勇奮戰的#鳳大夫，而且還有守護神靈的護佑，這次勢必能將周軍打個落花流水！"));
        }
        GameTalk.StartTalk(false);
        yield return null;
    }

    public IEnumerator DoRangeTalk()
    {
        yield return null;
    }
}
