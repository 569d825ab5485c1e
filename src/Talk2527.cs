/*
 * Plays a single fixed line from speaker 2527 inside a talk session, then closes it.
 */
using System.Collections;
using UnityEngine;

public class Talk2527 : MonoBehaviour
{
    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);
        yield return StartCoroutine(GameTalk.WaitTalkMsg(2527, "沒事點我做什麼？吃飽閒著嗎？"));
        GameTalk.StartTalk(false);
        yield return null;
    }

    public IEnumerator DoRangeTalk()
    {
        yield return null;
    }
}
