/*
 * Shows one fixed message from speaker 1311 inside a StartTalk(true)/StartTalk(false) session on
 * every call; DoRangeTalk only yields once.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Brain.Helper;

// 殷商 時期 #0 #0 羊
public class Talk1311 : MonoBehaviour
{
    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);

        yield return StartCoroutine(GameTalk.WaitTalkMsg(1311, "嗚喔喔！"));

        GameTalk.StartTalk(false);

        yield return null;
    }

    public IEnumerator DoRangeTalk()
    {
        yield return null;
    }
}
