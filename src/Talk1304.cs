/*
 * Shows one or two lines from speaker 1304, chosen by the chain of story flags 1654, 1758, 1951
 * and 2051. Each stage needs its flag and the absence of the next one, so exactly one block plays
 * per call.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Brain.Helper;

// 殷商 時期 #0 #0 岑常青
public class Talk1304 : MonoBehaviour
{
    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);

        if (!GameTalk.GetFlag(1654))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1304, "從我受了內傷，就把我丟給這群老不死的！真是糟蹋人！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1304, "我還能做些有用的事，為何把我丟在這種地方？"));
        }
        else if (GameTalk.GetFlag(1654) && (!GameTalk.GetFlag(1758)))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1304, "天天對著這些老不死！看了我就有氣！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1304, "這種鬼地方……連小孩子都不放過！茅家的小女娃竟然也死了……這還容得人活嗎？"));
        }
        else if (GameTalk.GetFlag(1758) && (!GameTalk.GetFlag(1951)))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1304, "跟著這群老不死的……我守在牧野能有甚麼功績啊？甚麼時候我才能離開這個鬼地方？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1304, "岑家的小鬼天天練拳，看了我就有氣！"));
        }
        else if (GameTalk.GetFlag(1951) && (!GameTalk.GetFlag(2051)))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1304, "殷侯又打仗了……可是這復國大業……我一點參與的機會都沒有……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1304, "我也想藉戰功揚名立萬…可這殘破的身軀……只會拖累別人而已……"));
        }
        else if (GameTalk.GetFlag(2051))
        {
            // The only single-message stage; it needs all four story flags, because any missing
            // earlier flag is handled above.
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1304, "朝歌被毀了……揚名立萬也是一場空了……"));
        }
        
        GameTalk.StartTalk(false);

        yield return null;
    }


    /// <summary>
    /// Yields once and does nothing else.
    /// </summary>
    public IEnumerator DoRangeTalk()
    {
        yield return null;
    }
}
