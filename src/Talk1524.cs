/*
 * Plays two fixed lines, the first from speaker 1524 and the second from 1525, awaited in turn
 * between StartTalk(true) and StartTalk(false). No flags are read or set.
 */
using UnityEngine;
using System.Collections;

public class Talk1524 : MonoBehaviour
{

    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);

        yield return StartCoroutine(GameTalk.WaitTalkMsg(1524, "我聽此地人說，召公姬奭為政公道，人人各得其所，頗受人愛戴。"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1525, "他慣常在一棵甘棠樹下辦公，可惜不知在哪裡，也好過去看看他的風采。"));

        GameTalk.StartTalk(false);
        yield return null;
        yield break;
    }

    public IEnumerator DoRangeTalk()
    {
        yield return null;
    }
}
