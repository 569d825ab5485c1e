/*
 * Runs speaker 1261, who says three lines about her dreams when flag 1951 is set, or two lines
 * otherwise. Either set ends with a reply line from speaker -1. All lines are shown in order
 * inside an opened and closed talk.
 */
using UnityEngine;
using System.Collections;

public class Talk1261 : MonoBehaviour
{
    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);

        // Only flag 1951 is tested, so nothing else changes which set plays.
        if (GameTalk.GetFlag(1951))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1261, "最近做了好多奇怪的夢……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1261, "我夢到三千年後，人就能長出翅膀，在天上飛來飛去。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1261, "還夢到有人告誡我，不要幫小雞取名字！因為一個月以後牠就會進你的肚子裡！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（……真是位特別的姑娘。）"));            
        }
        else
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1261, "昨天我在後院地上畫的帥哥被剛剛那陣雨沖糊了……好可惜阿。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1261, "這裡的男人，沒一個比我在後院地上畫的那個好看。我對這個國家真的很失望。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（難道本公子也比不上嗎？）"));
        }

        GameTalk.StartTalk(false);
        yield return null;
    }

    public IEnumerator DoRangeTalk()
    {
        yield return null;
    }
}
