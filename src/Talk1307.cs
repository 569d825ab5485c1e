/*
 * Shows lines from speaker 1307 chosen by the chain of story flags 1654, 1758, 1951 and 2051. In
 * the last stage, a random pick among three single lines replaces a fixed script, so repeat visits
 * can differ.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Brain.Helper;

// 殷商 時期 #0 #0 老士兵
public class Talk1307 : MonoBehaviour
{
    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);

        if (!GameTalk.GetFlag(1654))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1307, "想當年我還是個小夥子的時候，真是武藝超群、英俊瀟灑啊！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1307, "可恨我頭一遭上戰場，膝蓋上中了一箭……腿也瘸了、腰也彎了，大不如前囉！"));
        }
        else if (GameTalk.GetFlag(1654) && (!GameTalk.GetFlag(1758)))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1307, "牧野大戰的時候，滿天黑影亂飛，打死咬死我們無數商軍……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1307, "偏就沒看見我商人的守護靈護佑，難不成真是天要亡我大商啊？"));
        }
        else if (GameTalk.GetFlag(1758) && (!GameTalk.GetFlag(1951)))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1307, "聽幾個老弟兄說，這守護靈給人救出來了，這下殷侯大人復興有望……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1307, "復興的事我不管！我老頭兒來看，這守護靈還要人去救，要緊時只怕也幫不上甚麼……"));
        }
        else if (GameTalk.GetFlag(1951) && (!GameTalk.GetFlag(2051)))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1307, "復興大業不關咱的事……咱還是喝酒要緊！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1307, "……仗一打……死的還不是自家子弟……"));
        }
        else if (GameTalk.GetFlag(2051))
        {
            // Only 0 and 1 are tested, so the third message covers every other value Rand returns;
            // for example, 2 plays the last line.
            int rand = GameTalk.Rand(0, 3);
            if (rand == 0)
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1307, "打仗、復興甚麼，不關咱的事，我聽著就犯耳背呢！"));
            else if (rand == 1)
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1307, "大點聲，老頭兒聽不見哪！"));
            else
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1307, "這一打仗……我上哪去買酒啊？"));
        }

        // Closes the session on every path.
        GameTalk.StartTalk(false);

        yield return null;
    }

    /// <summary>
    /// Yields once with no dialogue.
    /// </summary>
    public IEnumerator DoRangeTalk()
    {
        yield return null;
    }
}
