/*
 * Plays an argument between speaker 1556 and speaker -1: seven lines when flag 1808 reads false
 * and five when it reads true. Nothing is stored, so the chosen script repeats on each talk while
 * 1808 keeps its value.
 */
using System.Collections;
using UnityEngine;
using Qarth;

using iGUI;
public class Talk1556 : MonoBehaviour  {

    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);

        // Flag 1808 is read again in the else-if, so each call plays one branch.
        if (GameTalk.GetFlag(1808) == false)
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1556, "先王英年早逝，這定是殷人的陰謀啊！"));

            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "這跟殷人有甚麼關係？"));

            yield return StartCoroutine(GameTalk.WaitTalkMsg(1556, "先王向來康健，那麼早死哪說得過去？這定是殷人的陰謀啊！"));

            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "早死晚死不都要死？跟陰謀哪裡相干？"));

            yield return StartCoroutine(GameTalk.WaitTalkMsg(1556, "聽說姬克公子從奄國抓了幾個人，這便是證明……這定是殷人的陰謀啊！"));

            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "誰知道他是不是失心瘋了……隨便抓人也是有的！"));

            yield return StartCoroutine(GameTalk.WaitTalkMsg(1556, "怎會隨便抓人呢？定是殷人害死先王，姬克公子才會前去東方執法！這定是殷人的陰謀啊！"));
        }

        else if (GameTalk.GetFlag(1808) == true)
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1556, "如今主上治國，周國人心浮動。這定是殷人的陰謀啊！"));

            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "這又有甚麼陰謀了？"));

            yield return StartCoroutine(GameTalk.WaitTalkMsg(1556, "不論是父死子繼，還是兄終弟及，都不該是……他即位，可他卻上去了……這定是殷人的陰謀啊！"));

            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "這兩件事也能扯在一起？"));

            yield return StartCoroutine(GameTalk.WaitTalkMsg(1556, "既不該是他，他一治國，就是惹人生事，國家必不安寧。你瞧瞧，這還不是殷人的陰謀啊！"));
        }

        // Reached after either branch completes; the talk is closed before the one-frame wait that
        // ends DoTalk.
        GameTalk.StartTalk(false);
        yield return null;
    }

    public IEnumerator DoRangeTalk()
    {
        yield return null;
    }
}
