/*
 * Waits on one GameTalk.WaitTalkMsg line, bracketed by StartTalk(true) and StartTalk(false) so
 * closing follows it; DoRangeTalk just yields.
 */
using UnityEngine;
using System.Collections;

public class Talk1190 : MonoBehaviour {

    public IEnumerator DoTalk()
    {

        GameTalk.StartTalk(true);

        yield return StartCoroutine(GameTalk.WaitTalkMsg(1190, "咩咩～咩～"));

        GameTalk.StartTalk(false);

        yield return null;
    }
    public IEnumerator DoRangeTalk()
    {
        yield return null;
    }
}
