/*
 * Plays the 1186 line inside a StartTalk(true)/StartTalk(false) pair and adds a 1207 line after it
 * when flag 5350 is set; DoRangeTalk only yields.
 */
using UnityEngine;
using System.Collections;

public class Talk1186 : MonoBehaviour
{

    public IEnumerator DoTalk()
    {

        GameTalk.StartTalk(true);

        // Both branches show the same 1186 line first, so flag 5350 only decides whether the 1207
        // follow-up runs.
        if (GameTalk.GetFlag(5350))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1186, "汪嗚……"));

            yield return StartCoroutine(GameTalk.WaitTalkMsg(1207, "小八，肚子餓了嗎？爹趕緊幫你找些吃的……"));
        }
        else
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1186, "汪嗚……"));
        }

        GameTalk.StartTalk(false);

        yield return null;
    }
    public IEnumerator DoRangeTalk()
    {
        yield return null;
    }
}
