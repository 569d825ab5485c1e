/*
 * Runs a talk keyed on flag 1801. While it reads false, speaker 1554 says one line; once it reads
 * true, 1554 and speaker -1 trade nine lines. No flags are set, so the long exchange replays on
 * every talk while 1801 stays set.
 */
using System.Collections;
using UnityEngine;
using Qarth;

using iGUI;

public class Talk1554 : MonoBehaviour  {

    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);

        if (GameTalk.GetFlag(1801) == false)
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1554, "朝歌鬧鬼也就罷了，連鎬京也鬧？真是可怕！"));
        }


        else if (GameTalk.GetFlag(1801) == true)
        {
            // Lines alternate between 1554 and -1 and each is awaited in full, so the order of
            // these nine calls is the order they appear.
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1554, "那天晚上，我被聲音吵得睡不著，起來一看，唉唷我的天啊！"));

            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "怎麼了？"));

            yield return StartCoroutine(GameTalk.WaitTalkMsg(1554, "有一群穿著奇形銅甲的傢伙，硬是闖進了鎬京門旁的工地裡……"));

            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "……然後呢？（這人該不會什麼都看見了吧？）"));

            yield return StartCoroutine(GameTalk.WaitTalkMsg(1554, "哪有然後？有人愛在工地出入，難道我也得跟著去嗎？"));

            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "當然啦，你不是挺愛管閒事的嗎？"));

            yield return StartCoroutine(GameTalk.WaitTalkMsg(1554, "你怎麼知……不！雖說我事事關心，可也不好太過探究！"));

            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "為甚麼？"));

            yield return StartCoroutine(GameTalk.WaitTalkMsg(1554, "那些人看來不是好相與的！閒事當然要管，但要是惹了不該惹的人，哪還有命在啊？"));
        }


        GameTalk.StartTalk(false);
        yield return null;
    }

    public IEnumerator DoRangeTalk()
    {
        yield return null;
    }
}
