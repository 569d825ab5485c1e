/*
 * Plays one of two exchanges between NPC 1705 and speaker -1, chosen by flags 1953 and 2001,
 * inside a StartTalk session; DoRangeTalk does nothing.
 */
using System.Collections;
using UnityEngine;

public class Talk1705 : MonoBehaviour
{
    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);
        // The first branch needs 1953 set and 2001 clear. Once 2001 is set, the second branch runs
        // whatever 1953 holds, and with both clear nothing is said.
        if (GameTalk.GetFlag(1953) && !GameTalk.GetFlag(2001))
        {
            // The seven messages are awaited one after another, so their order here is the order
            // they appear.
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1705, "#鳳大夫您嚐嚐，這味道如何？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "唔，好重的酒味！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1705, "酒味？怎麼會，我覺得剛剛好啊……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "本公子是說你身上的酒味！怎麼有人邊做菜邊喝酒……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1705, "#鳳大夫，我這不是喝酒，是嚐味道、嚐嚐味道嘛～"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1705, "吃一口菜、加一口酒、加一匙鹽……"));
        }
        else if (GameTalk.GetFlag(2001))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1705, "唉……酒快沒了……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "怎麼回事？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1705, "那些個士兵受傷了，不好好療傷，成天跑我這要酒喝，把我的酒都喝光了！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（看來師父說「要當一個真正的商人，就要喝酒」這話真不假……）"));
        }
        GameTalk.StartTalk(false);
        yield return null;
    }

    public IEnumerator DoRangeTalk()
    {
        yield return null;
    }
}
