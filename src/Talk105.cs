/*
 * Picks one line set for an NPC by testing story-flag ranges in a fixed order and playing the
 * first match, with a default line when none match. Only flag 3039 is written, to tell the first
 * talk in one range from later ones.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Talk105: MonoBehaviour
{
    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);

        // Order matters because the first true condition wins. For example, with 1001 and 1002 set
        // and 1003 clear, the second branch plays, not the first.
        if (GameTalk.GetFlag(1001) && !GameTalk.GetFlag(1002))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(105, "公子，您可回來了，主人在廳裡等您呢！"));
        }
        else if (GameTalk.GetFlag(1002) && !GameTalk.GetFlag(1003))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(105, "公子，主人已教小的在城西備委馬車，您快去城西那找馬伕吧。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(105, "（小聲）等公子回來，再和小四說說祭典的事吧。祭典……啊，不知道有多盛大呢。"));
        }
        else if (GameTalk.GetFlag(1051) && !GameTalk.GetFlag(1052))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(105, "公子，今日也要上太山找師父習劍啊？"));
        }
        else if (GameTalk.GetFlag(1152) && !GameTalk.GetFlag(1155))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(105, "公子，您可千萬別和老爺說小四嘴不牢靠的事呀！"));
        }
        else if (GameTalk.GetFlag(1452) && !GameTalk.GetFlag(1455))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(105, "公子，國君肯幫忙了嗎？"));
        }
        else if (GameTalk.GetFlag(1455) && !GameTalk.GetFlag(1501))
        {
            // 3039 makes the longer exchange play once. It is clear on the first talk in this
            // range and is set before the lines start, so every later talk gets the shorter
            // version.
            if (!GameTalk.GetFlag(3039))
            {
                GameTalk.FlagON(3039);

                yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "小四，我會把阿父和哥哥救回來。但這期間多長，我也不知道。"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(105, "公子放心，小四會等大家一起回來！"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "不，你就離開吧。"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(105, "公子，您不要小四了嗎？小四生是主人魂，死也是主人鬼！不走的！"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "小四……"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "那好吧，你想留便留。但為免我分心，你還是找地方躲避一陣吧。"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(105, "是！"));
            }
            else
            {
                yield return StartCoroutine(GameTalk.WaitTalkMsg(105, "小四生是主人魂，死也是主人鬼！不走的！"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(105, "不過為了不讓公子分心，小四會藏好自己，直到公子把主人和大公子救回來的那天！"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "小四……"));
            }
        }
        else
        {
            // Reached when no range above matches, so the NPC always says something.
            yield return StartCoroutine(GameTalk.WaitTalkMsg(105, "公子，外出一切請小心。"));
        }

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
