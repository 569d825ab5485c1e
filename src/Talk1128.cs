/*
 * Shows a monologue by speaker 1128 followed by a line with speaker argument -1. One of three line
 * sets is chosen from GameTalk flags 1654 and 1758, and the lines are wrapped between
 * StartTalk(true) and StartTalk(false).
 */
using UnityEngine;
using System.Collections;

public class Talk1128 : MonoBehaviour
{
    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);

        // The tests cover every case, so exactly one set plays. With 1654 false the first set
        // plays; with 1654 true and 1758 false the second; with 1758 true the third.
        if(GameTalk.GetFlag(1654) == false)
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1128, "我肚子快餓扁啦！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1128, "不就是些炙肉、炙魚，怎要我等這麼久啊？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1128, "我肚子餓著呀！快給我些東西吃啊！"));
            // Unlike the lines above it, this one passes -1 as the speaker argument.
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（這人是怎麼回事？怎麼沒人理他？）"));
        }
        else if(GameTalk.GetFlag(1654) == true && GameTalk.GetFlag(1758) == false)
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1128, "說也奇怪，我到哪個客棧，都要等上許久……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1128, "難道說，客棧喜歡讓人餓肚子？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1128, "連朝歌這樣的大地方，客棧也是沒個長進，讓客人餓肚子啊！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（奇怪了，這是朝歌客棧的待客之道嗎？）"));
        }
        else if(GameTalk.GetFlag(1758) == true)
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1128, "不是我要抱怨……這客棧也讓我等得太久啦！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1128, "想讓我給些好評……就快點給我吃的啊！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1128, "我餓得前胸貼後背了，難不成要我餓死在這客棧裡？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1128, "……咦？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1128, "難不成……其實我早就餓死了……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "……"));
        }

        // Closes the talk after every branch.
        GameTalk.StartTalk(false);
        yield return null;
    }

    /// <summary>
    /// Yields once and ends without showing lines.
    /// </summary>
    public IEnumerator DoRangeTalk()
    {
        yield return null;
    }
}
