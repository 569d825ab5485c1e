/*
 * Shows one GameTalk.WaitTalkMsg line inside a StartTalk(true)/StartTalk(false) pair, waiting for
 * it before closing; DoRangeTalk only yields once.
 */
using UnityEngine;
using System.Collections;

public class Talk1182 : MonoBehaviour {

    public IEnumerator DoTalk()
    {

        GameTalk.StartTalk(true);

        yield return StartCoroutine(GameTalk.WaitTalkMsg(1182, "汪嗚～汪嗚！"));

        GameTalk.StartTalk(false);

        yield return null;
    }
    public IEnumerator DoRangeTalk()
    {
        yield return null;
    }
}
