/*
 * Shows a single wordless message from NPC 1644 inside a StartTalk session; DoRangeTalk does
 * nothing.
 */
using System.Collections;
using UnityEngine;

public class Talk1644 : MonoBehaviour
{

    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1644, "………………"));
        GameTalk.StartTalk(false);
        yield return null;
    }

    public IEnumerator DoRangeTalk()
    {
        yield return null;
    }
}
