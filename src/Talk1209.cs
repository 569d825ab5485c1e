/*
 * Greets with one line from speaker 1209, then opens shop 18; the shop coroutine is yielded, so
 * StartTalk(false) runs only after it finishes.
 */
using UnityEngine;
using System.Collections;

public class Talk1209 : MonoBehaviour
{
    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);

        yield return StartCoroutine(GameTalk.WaitTalkMsg(1209, "小店專賣上好防具，請您慢慢挑，慢慢選。"));
        yield return StartCoroutine(GameTalk.OpenShop(18));

        GameTalk.StartTalk(false);

        yield return null;
    }

    public IEnumerator DoRangeTalk()
    {
        yield return null;
    }
}
