/*
 * Plays one short line from speaker 1266 inside a StartTalk(true)/StartTalk(false) session. Flag
 * 1951 picks the 圈圈圈圈/叉叉叉叉 pair, and otherwise the oooo/xxxx pair is used. Within a pair, the
 * first visit plays the first coroutine, the second visit plays the other, and later visits choose
 * at random.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Brain.Helper;

// 殷商 時期 #0 #0 天狼星
public class Talk1266 : MonoBehaviour
{
    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);

        if (GameTalk.GetFlag(1951))
        {
            // Trace: with 4592 and 4591 both off, 4592 is set and 圈圈圈圈 plays. The next call sees
            // 4592 on and 4591 off, so it sets 4591 and plays 叉叉叉叉. After that the random else
            // branch runs. If 4591 were on with 4592 off, the random branch would also be taken.
            if ((!GameTalk.GetFlag(4592)) && (!GameTalk.GetFlag(4591)))
            {
                if (!GameTalk.GetFlag(4592))
                    GameTalk.FlagON(4592); // 取得旗標

                yield return StartCoroutine(圈圈圈圈());
            }
            else if (GameTalk.GetFlag(4592) && (!GameTalk.GetFlag(4591)))
            {
                if (!GameTalk.GetFlag(4591))
                    GameTalk.FlagON(4591); // 取得旗標

                yield return StartCoroutine(叉叉叉叉());
            }
            else
            {
                // Only a result of 0 plays 圈圈圈圈; any other value from Rand plays 叉叉叉叉.
                int rand = GameTalk.Rand(0, 2);
                if (rand == 0)
                    yield return StartCoroutine(圈圈圈圈());
                else
                    yield return StartCoroutine(叉叉叉叉());
            }
        }
        else if ((!GameTalk.GetFlag(4594)) && (!GameTalk.GetFlag(4593)))
        {
            // The same first, second, then random scheme, using flags 4594 and 4593 for the
            // oooo/xxxx pair.
            if (!GameTalk.GetFlag(4594))
                GameTalk.FlagON(4594); // 取得旗標

            yield return StartCoroutine(oooo());
        }
        else if (GameTalk.GetFlag(4594) && (!GameTalk.GetFlag(4593)))
        {
            if (!GameTalk.GetFlag(4593))
                GameTalk.FlagON(4593); // 取得旗標

            yield return StartCoroutine(xxxx());
        }
        else
        {
            int rand = GameTalk.Rand(0, 2);
            if (rand == 0)
                yield return StartCoroutine(oooo());
            else
                yield return StartCoroutine(xxxx());
        }

        GameTalk.StartTalk(false);

        yield return null;
    }

    public IEnumerator DoRangeTalk()
    {
        yield return null;
    }

    public IEnumerator oooo()
    {
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1266, "最近晚上看得到大火星了，該開始採桑養蠶囉！"));
    }

    public IEnumerator xxxx()
    {
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1266, "大火星紅豔豔的，真美麗。不愧是我們的主祀星～"));
    }

    public IEnumerator 圈圈圈圈()
    {
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1266, "大火星開始偏西了，該來準備厚衣裳了。"));
    }

    public IEnumerator 叉叉叉叉()
    {
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1266, "……真希望能為良人親手縫製衣裳。哎，你可以幫我介紹嗎？"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "我……我很忙……"));
    }
}
