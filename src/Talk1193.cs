/*
 * Runs a single GameTalk.WaitTalkMsg line between StartTalk(true) and StartTalk(false), waiting on
 * it first; DoRangeTalk does nothing but yield.
 */
using UnityEngine;
using System.Collections;

public class Talk1193 : MonoBehaviour {

    public IEnumerator DoTalk()
    {

        GameTalk.StartTalk(true);

        yield return StartCoroutine(GameTalk.WaitTalkMsg(1193, "咩咩～咩咩～"));

        GameTalk.StartTalk(false);

        yield return null;
    }
    public IEnumerator DoRangeTalk()
    {
        yield return null;
    }
}
