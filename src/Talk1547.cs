/*
 * Runs the rouge stall dialogue: speaker 1547 and speaker -1 trade six lines when flag 1808 reads
 * false and seven when it reads true. Neither branch sets a flag, so the result depends on 1808
 * alone.
 */
using System.Collections;
using UnityEngine;
using Qarth;

using iGUI;

/////////////////////////////
////////// 燕支攤位
public class Talk1547 : MonoBehaviour  {

    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);

        if (GameTalk.GetFlag(1808) == false)
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1547, "上好的燕支唷！王姬也愛用唷！"));

            // The #-delimited markers in this string reach WaitTalkMsg as written; this file does
            // no substitution.
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "妳……（#姬#亭哪時候愛用燕支了？分明是扯謊！）"));

            yield return StartCoroutine(GameTalk.WaitTalkMsg(1547, "小公子有中意的嗎？要不要買給心上人？"));

            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "不！我不買。"));

            yield return StartCoroutine(GameTalk.WaitTalkMsg(1547, "唉……大半天的一盒也沒賣出去！我怎麼掙錢養家啊？"));

            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（……好像怪可憐的，我就別戳破她的謊吧。）"));
        }


        else if (GameTalk.GetFlag(1808) == true)
        {
            // Both branches open with the same hawking line from 1547; only what follows differs.
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1547, "上好的燕支唷！王姬也愛用唷！"));

            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "欸？生意還好嗎？"));

            yield return StartCoroutine(GameTalk.WaitTalkMsg(1547, "怎麼能好？周國姑娘早不愛化妝了，主上又好德不好色，叫我把燕支賣給誰啊！"));

            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "這還真是雪上加霜……那妳怎麼掙錢？"));

            yield return StartCoroutine(GameTalk.WaitTalkMsg(1547, "我打算等時局好了，到朝歌去賣燕支！"));

            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "為什麼？"));

            yield return StartCoroutine(GameTalk.WaitTalkMsg(1547, "這你就不懂了！殷女喜好裝飾，燕支當然賣得好囉！"));
        }

        GameTalk.StartTalk(false);
        yield return null;
    }

    /// <summary>
    /// Ends after one frame with no dialogue.
    /// </summary>
    public IEnumerator DoRangeTalk()
    {
        yield return null;
    }
}
