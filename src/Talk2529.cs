/*
 * Plays two fixed lines from speaker 2529 in one talk session, with no flags or choices, then
 * closes the session.
 */
using System.Collections;
using UnityEngine;

public class Talk2529 : MonoBehaviour
{
    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);
        yield return StartCoroutine(GameTalk.WaitTalkMsg(2529, "最近肩膀有點重。"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(2529, "是工作太累了嗎？"));
        GameTalk.StartTalk(false);
        yield return null;
    }

    public IEnumerator DoRangeTalk()
    {
        yield return null;
    }
}
