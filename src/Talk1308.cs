/*
 * Shows the same two fixed messages from speaker 1308 on every call, with no flag checks, between
 * StartTalk(true) and StartTalk(false).
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Brain.Helper;

// 殷商 時期 #0 #0 黑犬
public class Talk1308 : MonoBehaviour
{
    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);

        yield return StartCoroutine(GameTalk.WaitTalkMsg(1308, "嗚汪！"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1308, "汪汪汪！"));

        GameTalk.StartTalk(false);

        yield return null;
    }

    public IEnumerator DoRangeTalk()
    {
        yield return null;
    }
}
