/*
 * Selects NPC 1708's dialogue from stage flags 1953, 2001 and 2052 and from flags 5501 and 5502,
 * and hands out a one-time item. In the 2001 stage with 5501 set, the first visit gives item 1301
 * and sets 4803; later visits see 4803 and only get a farewell line.
 */
using System.Collections;
using UnityEngine;

public class Talk1708 : MonoBehaviour
{
    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);
        if (GameTalk.GetFlag(1953) && !GameTalk.GetFlag(2001))
        {
            if (GameTalk.GetFlag(5501))
            {
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1708, "#鳳大夫，要不是您伸出援手，我軍弟兄早就……您的恩德我們該怎麼報答呢？"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "這是我該做的，不用掛心。"));
            }
            else if (GameTalk.GetFlag(5502))
            {
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1708, "藥草不夠，我只能眼睜睜看他們痛苦不堪……"));
            }
        }
        else if(GameTalk.GetFlag(2001) && !GameTalk.GetFlag(2052))
        {
            if(GameTalk.GetFlag(5501))
            {
                if(!GameTalk.GetFlag(4803))
                {
                    yield return StartCoroutine(GameTalk.WaitTalkMsg(1708, "#鳳大夫上次謝謝您帶來的藥草，可現在用不著這麼多了，我看您也常常東奔西跑，不如您就將這些藥草帶在身上吧？"));
                    // AddItem runs only after the message finishes, and 4803 is set right after
                    // it, so while 4803 stays on the ten units cannot be given again.
                    GameTalk.AddItem(1301, 10, true);
                    GameTalk.FlagON(4803);
                }
                else if(GameTalk.GetFlag(4803))
                {
                    yield return StartCoroutine(GameTalk.WaitTalkMsg(1708, "#鳳大夫您上戰場千萬要小心，願先祖保佑您。"));
                }
            }
            else
            {
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1708, "用藥需求一下子減少了很多……真不知道是好還是不好……"));
            }
        }
        else if (GameTalk.GetFlag(2052))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1708, "主君大人……不知他可是平安？"));
        }
        GameTalk.StartTalk(false);
        yield return null;
    }

    public IEnumerator DoRangeTalk()
    {
        yield return null;
    }
}
