/*
 * Plays a line set for an NPC, chosen by the first matching story-flag range. No flags are
 * written, so each set repeats on every talk.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Talk107: MonoBehaviour
{
    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);

        // There is no else branch. Outside all four ranges only StartTalk(true) and
        // StartTalk(false) run, and nothing is said.
        if (GameTalk.GetFlag(1001) && !GameTalk.GetFlag(1002))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(107, "去找寅兒，叫他一同去見子囂師父。"));
            // A speaker id of 1 answers here, where the last branch uses -1.
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "好的，阿父，您就先去吧，孩兒找到哥哥，隨後便到。"));
        }
        else if (GameTalk.GetFlag(1107) && !GameTalk.GetFlag(1052))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(107, "去吧，你子囂師父還在等你們兄弟上太山呢。"));
        }
        else if (GameTalk.GetFlag(1152) && !GameTalk.GetFlag(1153))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(107, "沒什麼事，你先回房休息吧。"));
        }
        else if (GameTalk.GetFlag(1802) && !GameTalk.GetFlag(1853))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(107, "凌兒……凌兒……找到了嗎？~[L]就在後山……那個柱樓……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "嗯嗯，阿父，孩兒馬上去取來，您好好休息！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(107, "好……好……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "阿父……"));
        }

        GameTalk.StartTalk(false);
        yield return null;
    }

    public IEnumerator DoRangeTalk()
    {
        yield return null;
    }
}
