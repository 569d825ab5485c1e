/*
 * Shows one line from NPC 1701, chosen by whether flag 2001 is clear or set, wrapped in
 * StartTalk(true) and StartTalk(false). DoRangeTalk yields once and does nothing.
 */
using System.Collections;
using UnityEngine;

public class Talk1701 : MonoBehaviour
{
    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);
        if (!GameTalk.GetFlag(2001))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1701, "這次奉命出征，未拿下鎬京，我誓不還鄉。"));
        }
        else
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1701, "雖然周軍生性狡獪，但我軍已有萬全準備，況且尚有#鳳大夫襄助，這次勢必能將周軍徹底擊敗！"));
        }
        GameTalk.StartTalk(false);
        yield return null;
    }

    public IEnumerator DoRangeTalk()
    {
        yield return null;
    }
}
