/*
 * Greets with one line from speaker 1208, then opens shop 17; the shop coroutine is yielded, so
 * StartTalk(false) runs only after it finishes.
 */
using UnityEngine;
using System.Collections;

public class Talk1208 : MonoBehaviour
{
    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);

        yield return StartCoroutine(GameTalk.WaitTalkMsg(1208, "小店專賣上好兵器，請您慢慢挑，慢慢選。"));
        yield return StartCoroutine(GameTalk.OpenShop(17));


        GameTalk.StartTalk(false);

        yield return null;
    }

    public IEnumerator DoRangeTalk()
    {
        yield return null;
    }
}
