/*
 * Runs a single GameTalk.WaitTalkMsg line between StartTalk(true) and StartTalk(false), waiting on
 * it first; DoRangeTalk does nothing but yield.
 */
using UnityEngine;
using System.Collections;

public class Talk1200 : MonoBehaviour {

    public IEnumerator DoTalk()
    {

        GameTalk.StartTalk(true);

        yield return StartCoroutine(GameTalk.WaitTalkMsg(1200, "喔喔喔！喔哦！"));

        GameTalk.StartTalk(false);

        yield return null;
    }
    public IEnumerator DoRangeTalk()
    {
        yield return null;
    }
}
