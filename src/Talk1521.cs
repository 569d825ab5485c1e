/*
 * Follows the same lament pattern for speaker 1521, using flag 4700. When flag 1808 is clear, a
 * seven-line exchange with speaker -1 runs and then sets 4700. When 1808 is set, one opening line
 * plays, followed by a four-line exchange only if 4700 is on. Lines are awaited one at a time
 * between StartTalk(true) and StartTalk(false).
 */
using UnityEngine;
using System.Collections;

public class Talk1521 : MonoBehaviour
{

    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);

        if (GameTalk.GetFlag(1808))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1521, "要讓你我廝守，竟是如此困難？難道真要留待來世了嗎？嗚嗚嗚……"));
            // Without 4700, the talk ends after the single line above.
            if (GameTalk.GetFlag(4700))
            {
                yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "妳還在為了這事難過啊？"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1521, "我內心痛苦，又怎能忍住淚水呢？嗚嗚嗚……"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "我不是跟妳說過，朝歌可以同姓結婚，妳跟妳戀人一同去那裡不就沒事了嗎？"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1521, "那是淫奔之舉，我怎能使我父母蒙羞……"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "……"));
            }
        }
        else
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1521, "如果上天不讓你我廝守，為何讓你我相遇、相知？既然相知，又為何讓你我相戀？嗚嗚嗚……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "相戀是好事啊，為什麼要哭呢？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1521, "我的戀人與我同姓同宗……我們無法結為夫婦啊！嗚嗚嗚……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "偏周人……我說這裡偏有這些怪規矩，比起來，朝歌便不是這樣。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1521, "朝歌同姓可以成婚嗎？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "當然可以啊！我聽說武丁跟婦好就是同姓成婚，不是幸福快樂得很嗎？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1521, "為何我不生在朝歌啊？嗚嗚嗚……"));
            // The flag is set only after all seven lines have been awaited, so a talk cut off
            // before this point leaves 4700 off and keeps the follow-up unavailable.
            if (!GameTalk.GetFlag(4700))
            {
                GameTalk.FlagON(4700);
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
