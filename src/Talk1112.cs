/*
 * Plays a conversation between speakers 1112 and 1113 when DoTalk runs as a Unity coroutine. It
 * picks one of five scripts from story flags 1654, 1758, 1951 and 1953. The dialog box is opened
 * before the choice and closed after it, and each line is awaited through StartCoroutine, so lines
 * show one after another. The tests are ordered so that exactly one branch runs for any
 * combination of flags. DoRangeTalk only yields.
 */
using System.Collections;
using UnityEngine;

public class Talk1112 : MonoBehaviour
{
    /// <summary>
    /// No branch sets a flag, so talking again replays the same script until other code changes
    /// flags 1654 to 1953.
    /// </summary>
    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);	//顯示對話框

        // Each later test relies on the earlier ones having failed. For example, with 1654 and
        // 1758 set but 1951 unset, the first two tests fail and the third branch runs.
        if (!GameTalk.GetFlag(1654))
        {
            // 老哥哥，你對飲酒甚有心得，依你說，喝酒首重甚麼啊？
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1112, "老哥哥，你對飲酒甚有心得，依你說，喝酒首重甚麼啊？"));
            //喝酒自然重的是酒的品質啦！還用問嗎？
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1113, "喝酒自然重的是酒的品質啦！還用問嗎？"));
            //喝酒重酒的品質我自然明白！我是說，除了酒本身之外還重甚麼？
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1112, "喝酒重酒的品質我自然明白！我是說，除了酒本身之外還重甚麼？"));
            //除了酒，那重的便是酒具，這可輕忽不得啊！
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1113, "除了酒，那重的便是酒具，這可輕忽不得啊！"));
            //原來如此，日後定要好好請教！
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1112, "原來如此，日後定要好好請教！"));
        }
        else if (GameTalk.GetFlag(1654) && !GameTalk.GetFlag(1758))
        {
            // Reached only with 1654 set and 1758 unset. Its GetFlag(1654) check is already
            // implied by the first test failing.
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1112, "老哥哥，上回你說喝酒重酒具，那我請教，喝甜酒的酒具是？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1113, "甜酒啊，要用高足杯！"));
            //為何要用高足杯？
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1112, "為何要用高足杯？"));
            //甜酒味美，易淪於濫飲，用高足杯，多少節制一些，這是先祖傳下的規矩！
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1113, "甜酒味美，易淪於濫飲，用高足杯，多少節制一些，這是先祖傳下的規矩！"));
            //原來如此，多謝老哥哥解惑！
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1112, "原來如此，多謝老哥哥解惑！"));
        }
        else if (GameTalk.GetFlag(1758) && !GameTalk.GetFlag(1951))
        {
            // Reached with 1654 and 1758 set and 1951 unset. A set 1758 with an unset 1654 never
            // gets here, because the first branch catches it.
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1112, "老哥哥，上回你說喝甜酒要高足杯，那麼請問，喝黃酒要用何種杯具？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1113, "黃酒啊，自然是用玉杯！"));
            //玉杯？那可不是人人都備得起，不能用陶杯嗎？
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1112, "玉杯？那可不是人人都備得起，不能用陶杯嗎？"));
            //黃酒裝在玉杯裡，有琥珀之色，更增酒香酒味。陶杯可甚麼都沒有啊！
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1113, "黃酒裝在玉杯裡，有琥珀之色，更增酒香酒味。陶杯可甚麼都沒有啊！"));
            //今日又長學問了，多謝老哥哥賜教！
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1112, "今日又長學問了，多謝老哥哥賜教！"));
        }
        else if (GameTalk.GetFlag(1951) && !GameTalk.GetFlag(1953))
        {
            // Needs 1951 set and 1953 unset. Since the earlier tests failed, 1654 and 1758 are
            // also set on this path.
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1112, "老哥哥，你說喝黃酒要玉杯，那麼請問，喝高粱酒要用甚麼啊？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1113, "高粱麼？酒爵也可！犀角杯也不妨！"));
            //我可糊塗了，怎麼有兩種杯具呢？
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1112, "我可糊塗了，怎麼有兩種杯具呢？"));
            //酒爵可彰酒之出身，想當年儀狄造酒獻父，大禹用的便是酒爵！
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1113, "酒爵可彰酒之出身，想當年儀狄造酒獻父，大禹用的便是酒爵！"));
            //喔……那犀角杯呢？
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1112, "喔……那犀角杯呢？"));
            //高粱乃百酒之始，不用犀角杯有失身分！但要造犀角杯，不免多傷生靈……
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1113, "高粱乃百酒之始，不用犀角杯有失身分！但要造犀角杯，不免多傷生靈……"));
            //如此看來，還是用酒爵得好！
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1112, "如此看來，還是用酒爵得好！"));
        }
        else if (GameTalk.GetFlag(1953))
        {
            // Runs only when 1654, 1758, 1951 and 1953 are all set. If any earlier flag is unset,
            // an earlier branch wins even with 1953 set.
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1112, "據說我大商又得一少年英雄，真是可喜可賀！"));
            //這倒是，為了這個，要乾一杯才是！
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1113, "這倒是，為了這個，要乾一杯才是！"));
            //那麼要喝甚麼酒呢？
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1112, "那麼要喝甚麼酒呢？"));
            //便喝果酒吧！
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1113, "便喝果酒吧！"));
            //為何要喝果酒？
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1112, "為何要喝果酒？"));
            //果酒要趁初釀才好，以之比那少年英雄，再恰當也不過了！
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1113, "果酒要趁初釀才好，以之比那少年英雄，再恰當也不過了！"));
            //是！以此酒為祝，我大商定是出師告捷！
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1112, "是！以此酒為祝，我大商定是出師告捷！"));
        }

        // Every branch reaches this call because none returns early, so the box opened above is
        // always closed.
        GameTalk.StartTalk(false);	//關閉對話框

        // Ends one frame after the box closes.
        yield return null;
    }

    /// <summary>
    /// Yields once and ends without touching the dialog box or any flag.
    /// </summary>
    public IEnumerator DoRangeTalk()
    {
        yield return null;
    }
}
