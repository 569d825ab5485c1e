/*
 * Greets with one line from speaker 1211, then opens shop 20; the shop coroutine is yielded, so
 * StartTalk(false) runs only after it finishes.
 */
using UnityEngine;
using System.Collections;

public class Talk1211 : MonoBehaviour
{
    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);

        yield return StartCoroutine(GameTalk.WaitTalkMsg(1211, "本小店甚麼都有，甚麼都賣，請您盡管開口啊。"));
        yield return StartCoroutine(GameTalk.OpenShop(20));

        GameTalk.StartTalk(false);

        yield return null;
    }

    public IEnumerator DoRangeTalk()
    {
        yield return null;
    }
}
