/*
 * Runs one GameTalk.WaitTalkMsg line between StartTalk(true) and StartTalk(false), yielding on it
 * so closing waits; DoRangeTalk just yields.
 */
using UnityEngine;
using System.Collections;

public class Talk1187 : MonoBehaviour {

    public IEnumerator DoTalk()
    {

        GameTalk.StartTalk(true);

        yield return StartCoroutine(GameTalk.WaitTalkMsg(1187, "咪嗚～咪嗚～"));

        GameTalk.StartTalk(false);

        yield return null;
    }
    public IEnumerator DoRangeTalk()
    {
        yield return null;
    }
}
