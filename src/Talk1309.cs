/*
 * Always shows three messages from speaker 1309 and then closes the message window. If flags 2, 3
 * and 5 are all set, it shows partner message 4018. The first time that happens, it also sets
 * 8018, raises six favorability values by 10 and shows six system messages after a one-second
 * wait.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Brain.Helper;

public class Talk1309 : MonoBehaviour
{
    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);

        yield return StartCoroutine(GameTalk.WaitTalkMsg(1309, "我真想快快把傷養好，再次跳舞給阿父看，讓他開心～"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1309, "阿父老是為我的腿傷操心……我可得打起精神來，好好把傷養好，別讓他心煩了。"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1309, "雖說，最近傷口疼得比以往厲害了……這我可不能讓阿父知道！"));

        // The window is closed on every call, whether or not the partner check passes.
        GameTalk.CloseTalkMsg();
        if (GameTalk.GetFlag(2) && GameTalk.GetFlag(3) && GameTalk.GetFlag(5))
        {
            // This call is not awaited and sits outside the 8018 guard, so it repeats on each
            // visit while flags 2, 3 and 5 hold.
            GameTalk.PartnerTalkMsg(4018, 0.5f);

            if (!GameTalk.GetFlag(8018))
            {
                // Set before the rewards, so any later visit skips the favorability gains and
                // system messages.
                GameTalk.FlagON(8018); // 取得旗標

                GameTalk.AddFavorability(1, 2, 10);
                GameTalk.AddFavorability(1, 5, 10);
                GameTalk.AddFavorability(2, 5, 10);
                GameTalk.AddFavorability(3, 5, 10);
                GameTalk.AddFavorability(5, 2, 10);
                GameTalk.AddFavorability(5, 3, 10);

                yield return StartCoroutine(GameTalk.WaitTime(1f));

                yield return StartCoroutine(GameTalk.ShowSystemMsg(95001, true));
                yield return StartCoroutine(GameTalk.ShowSystemMsg(95004, true));
                yield return StartCoroutine(GameTalk.ShowSystemMsg(95008, true));
                yield return StartCoroutine(GameTalk.ShowSystemMsg(95012, true));
                yield return StartCoroutine(GameTalk.ShowSystemMsg(95018, true));
                yield return StartCoroutine(GameTalk.ShowSystemMsg(95019, true));
            }
        }

        GameTalk.StartTalk(false);

        yield return null;
    }

    public IEnumerator DoRangeTalk()
    {
        yield return null;
    }
}
