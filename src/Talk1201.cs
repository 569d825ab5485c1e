/*
 * Waits on one GameTalk.WaitTalkMsg line, bracketed by StartTalk(true) and StartTalk(false) so
 * closing follows it; DoRangeTalk just yields.
 */
using UnityEngine;
using System.Collections;

public class Talk1201 : MonoBehaviour {

    public IEnumerator DoTalk()
    {

        GameTalk.StartTalk(true);

        yield return StartCoroutine(GameTalk.WaitTalkMsg(1201, "喔！喔哦！"));

        GameTalk.StartTalk(false);

        yield return null;
    }
    public IEnumerator DoRangeTalk()
    {
        yield return null;
    }
}
