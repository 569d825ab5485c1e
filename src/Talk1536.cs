/*
 * Has speaker 1536 say three lines alone: one set when flag 1808 is on and another when it is off.
 * Each line is awaited before the next, the talk is bracketed by StartTalk(true) and
 * StartTalk(false), and DoRangeTalk only yields one frame.
 */
using UnityEngine;
using System.Collections;

public class Talk1536 : MonoBehaviour
{

    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);

        if (GameTalk.GetFlag(1808))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1536, "王姬真是好功夫，之前我看她能射穿重甲，武力果然過人哪！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1536, "王姬既美貌又有本領，真像我年輕時候一樣呢！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1536, "不知何時王姬的本領才能派上用場，讓她替年輕一輩女子們立下個典範喔？"));
        }
        else
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1536, "人人都說王姬過分好武，不是女兒家應為。我倒覺得這樣很好，要是女人都文文弱弱的，國家憑空少了一半人力，怎麼得了？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1536, "殷人以前那位王后婦好，也是為國四處征戰，立下無數功勞，這才是女子應為！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1536, "可惜我生不逢時，要是能隨大軍出征，也不枉了我一身本事！"));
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
