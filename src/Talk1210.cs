/*
 * Greets with one line from speaker 1210, then opens shop 19; the shop coroutine is yielded, so
 * StartTalk(false) runs only after it finishes.
 */
using UnityEngine;
using System.Collections;

public class Talk1210 : MonoBehaviour
{
    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);

        yield return StartCoroutine(GameTalk.WaitTalkMsg(1210, "身子要不舒服，可要記得買點藥來治，或是找傷醫甚麼的救治喔。"));
        yield return StartCoroutine(GameTalk.OpenShop(19));

        GameTalk.StartTalk(false);

        yield return null;
    }

    public IEnumerator DoRangeTalk()
    {
        yield return null;
    }
}
