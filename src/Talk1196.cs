/*
 * Shows one GameTalk.WaitTalkMsg line inside a StartTalk(true)/StartTalk(false) pair, waiting for
 * it before closing; DoRangeTalk only yields once.
 */
using UnityEngine;
using System.Collections;

public class Talk1196 : MonoBehaviour {

    public IEnumerator DoTalk()
    {

        GameTalk.StartTalk(true);

        yield return StartCoroutine(GameTalk.WaitTalkMsg(1196, "嘶！嘶呼！"));

        GameTalk.StartTalk(false);

        yield return null;
    }
    public IEnumerator DoRangeTalk()
    {
        yield return null;
    }
}
