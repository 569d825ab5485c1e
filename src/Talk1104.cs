/*
 * Plays a townsperson's lines in four stages chosen by flags 1654, 1758 and 1951, taking the first
 * stage whose condition holds. No flags are changed, so each stage repeats until the story flags
 * move on.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Talk1104 : MonoBehaviour
{
    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);

        // Stage one covers every state with 1654 clear, including states where 1758 or 1951 is
        // already set.
        if (!GameTalk.GetFlag(1654))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1104, "想我們家那大祝兒，今年也十六了，也該好好打算打算，總不能靠著我這阿娘過一輩子啊……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1104, "當年大祝兒他阿父，才十六便跟我成家了，還把家裡弄得好生興旺，要不是他走得早……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1104, "好在大祝兒還算聽我這阿娘的話，總算沒白把他拉拔大……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1104, "這日頭也不早了，怎麼大祝兒還沒回來？"));
        }
        else if (GameTalk.GetFlag(1654) && !GameTalk.GetFlag(1758))
        {
            // This stage is taken with 1654 set and 1758 clear, whatever 1951 holds.
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1104, "大祝兒前不久跟我說想學門手藝，不想學著經商。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1104, "這也不是不行，只是他阿父留下的雜貨鋪子，難道要留給他堂兄去管？至少他們一起管鋪子，也能多攢些銅貝下來吧？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1104, "只是從以前大祝兒便事事聽我的話，這回有自己的主意，我也不好不依他的……"));
        }
        else if (GameTalk.GetFlag(1758) && !GameTalk.GetFlag(1951))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1104, "聽大祝兒師父說，那孩子倒肯上進，甚麼活兒都願意做。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1104, "大祝兒肯賣力幹活是好，只是這樣下去，幾時能攢夠銅貝娶妻啊？學手藝不是不成，也得多想著成家的事才成哪。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1104, "隔壁鄰居告訴我，大祝兒師父有個女兒跟他挺談得來……這可是現成的好親事啊！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1104, "只可惜我家大祝兒愣頭愣腦的，不知能不能讓他師父看得中意呢？"));
        }
        else if (GameTalk.GetFlag(1951))
        {
            // The last stage needs all three flags set. If 1951 alone were set, the first or
            // second stage would have played instead.
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1104, "前些時候，我瞧見大祝兒跟他師父的女兒一起散步，兩個人可好得很哪！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1104, "看來這手藝沒白學，既有了養家的本事，還連妻子都有份了。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1104, "興許是大祝兒阿父有靈，保佑他能成家立業吧！"));
        }

        // Talk state is turned off only after all of the stage's lines have been awaited.
        GameTalk.StartTalk(false);
        yield return null;
    }

    /// <summary>
    /// Yields one frame and does nothing else.
    /// </summary>
    public IEnumerator DoRangeTalk()
    {
        yield return null;
    }
}
