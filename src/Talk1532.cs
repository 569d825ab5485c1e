/*
 * Plays a four-line exchange between speakers 1532 and 1533, using one script when flag 1808 is
 * set and another when it is clear. In both scripts the speakers alternate, starting with 1532.
 * Nothing is written back.
 */
using UnityEngine;
using System.Collections;

public class Talk1532 : MonoBehaviour
{

    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);

        if (GameTalk.GetFlag(1808))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1532, "我聽說那個姜契，在奄國被王姬給殺了……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1533, "王姬？她不是許給了姜契嗎？怎麼又殺他咧？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1532, "怪得了王姬嗎？姜契太不成材，不殺他豈不是就嫁定了他？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1533, "也是。不過好好一樁親事成了慘事，怕是連姜元帥也沒料到啊！"));
        }
        else if (!GameTalk.GetFlag(1808))
        {
            // A repeated, negated test is used instead of else, so as long as GetFlag gives the
            // same result both times, one of the two scripts runs.
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1532, "之前姜元帥派他家的姜契去東方了，好像是要接收蒲姑國土欸！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1533, "派姜契去？那小子成得了事嗎？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1532, "就算成不了事……不也是派他去了？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1533, "話是不錯！就怕姜元帥一世威名，毀在姜契手裡！"));
        }

        GameTalk.StartTalk(false);
        yield return null;
        yield break;
    }

    public IEnumerator DoRangeTalk()
    {
        yield return null;
    }
}
