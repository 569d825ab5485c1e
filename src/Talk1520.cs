/*
 * Plays the lament of speaker 1520, branching on flag 1808, and uses flag 4689 to link the two
 * branches. The branch for 1808 clear plays five lines with speaker -1 and then turns 4689 on. The
 * branch for 1808 set always plays one opening line, and adds its four-line follow-up with speaker
 * -1 only when 4689 is on.
 */
using UnityEngine;
using System.Collections;

public class Talk1520 : MonoBehaviour
{

    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);

        if (GameTalk.GetFlag(1808))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1520, "要讓妳我廝守，竟是如此困難？難道真要留待來世了嗎？"));
            // With 4689 off, this branch plays only the opening line above and then falls through
            // to the close.
            if (GameTalk.GetFlag(4689))
            {
                yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "你還在哀嘆這件事啊？"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1520, "我內心痛苦，哀嘆也是理所當然的！你貌似想奚落我，其心可議！"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "我不是奚落你，我只想跟你說，你跟你那戀人搬到朝歌就好，那裏可以同姓結婚。"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1520, "此話當真？只是我與她移居朝歌，私訂終身……不是成了淫奔之舉嗎？不成的。"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "這也不行，那也不行，我看你就慢慢哀嘆吧！"));
            }
        }
        else
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1520, "如果上天不讓妳我廝守，為何讓妳我相遇、相知？既然相知，又為何讓妳我相戀？天地竟然如此不仁！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "兩個人兩情相悅，不是好事嗎？你幹嘛哭成這樣？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1520, "我的戀人與我同姓同宗……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "然後呢？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1520, "然後？然後我們因此不能結婚啊！你不明白嗎？"));
            // Because of the guard, FlagON is called only on a run that finds 4689 still off. It
            // comes after all five awaited lines, so a talk stopped earlier leaves the flag
            // unchanged.
            if (!GameTalk.GetFlag(4689))
            {
                GameTalk.FlagON(4689);
            }
        }

        GameTalk.StartTalk(false);
        yield return null;
        yield break;
    }

    public IEnumerator DoRangeTalk()
    {
        yield return null;
    }
}
