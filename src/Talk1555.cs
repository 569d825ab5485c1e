/*
 * Speaker 1555 and speaker -1 trade five lines while flag 1801 reads false and four once it reads
 * true; the flag is only read here and never changed.
 */
using System.Collections;
using UnityEngine;
using Qarth;

using iGUI;

public class Talk1555 : MonoBehaviour  {

    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);

        if (GameTalk.GetFlag(1801) == false)
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1555, "近日地氣大盛，夜有金屬相擊之聲，定主殺伐。"));

            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "你怎麼知道？"));

            yield return StartCoroutine(GameTalk.WaitTalkMsg(1555, "老夫夜間每每聽得異聲，遂行占卜，得的便是個「師卦」。"));

            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "「師卦」？"));

            yield return StartCoroutine(GameTalk.WaitTalkMsg(1555, "這師卦是戰爭的卦象，我看不日定有戰事……"));
        }


        else if (GameTalk.GetFlag(1801) == true)
        {
            // This branch ends on a line from speaker -1, so StartTalk(false) follows that reply
            // rather than a 1555 line.
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1555, "原來昔年商人守護聖靈曾被拘禁……我真的弄錯了……"));

            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "你弄錯甚麼？"));

            yield return StartCoroutine(GameTalk.WaitTalkMsg(1555, "我當初以為大商真的失德……所以神靈才不出現守護……唉，原來真相竟是如此。"));

            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "嗯……"));
        }

        GameTalk.StartTalk(false);
        yield return null;
    }

    /// <summary>
    /// Waits one frame and ends.
    /// </summary>
    public IEnumerator DoRangeTalk()
    {
        yield return null;
    }
}
