/*
 * Picks a dialogue for speakers 920 and 921 from story flags, using an else-if chain where the
 * first matching branch wins. The first five branches each need one flag set and a later flag
 * unset. The last branch needs only flag 1953 and has no upper bound. Flag states between these
 * windows, such as 1651 set with 1953 unset, match nothing, and the talk then only opens and
 * closes talk mode. Some branches also switch flags on or add an achievement through GameTalk.
 */
using System.Collections;
using UnityEngine;

#pragma warning disable 109

public class Talk920 : MonoBehaviour
{
    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);
        if (GameTalk.GetFlag(1351) && !GameTalk.GetFlag(1355))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "請問，你們可在這附近聽過什麼封神臺？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(920, "封神臺？……沒什麼印象……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(920, "弟弟，你聽過沒有？"));
            // Motion 30 is set on role 921 before it speaks, and motion 26 is set after its last
            // line. Every branch that gives 921 lines uses this same pair, so a new line for 921
            // belongs between the two calls.
            GameTalk.SetRoleMotion(921, 30);
            yield return StartCoroutine(GameTalk.WaitTalkMsg(921, "甚麼封神台？台上有姑娘嗎？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "……沒有。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(921, "那我沒聽過。"));
            GameTalk.SetRoleMotion(921, 26);
            // This is set after all the messages, unlike the other FlagON calls in this class. It
            // therefore turns on only when this branch's dialogue runs to the end.
            GameTalk.FlagON(4335);
        }
        else if (GameTalk.GetFlag(1355) && !GameTalk.GetFlag(1451))
        {
            GameTalk.SetRoleMotion(921, 30);
            yield return StartCoroutine(GameTalk.WaitTalkMsg(921, "哥，這地方好無趣啊！連個年輕姑娘都沒有。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(920, "弟弟，不是哥哥我要說你啊！咱兄弟倆都旅行這麼久了，你能不能別每到一個地方就急著找姑娘啊？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(921, "但那是我旅行的意義。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(920, "明明我們這趟就是要到處遊山玩水、看遍人間奇景，怎你眼神老是在姑娘身上啊？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(921, "嘿～那不也算是人間奇景嗎？"));
            GameTalk.SetRoleMotion(921, 26);
        }
        else if (GameTalk.GetFlag(1451) && !GameTalk.GetFlag(1501))
        {
            GameTalk.SetRoleMotion(921, 30);
            yield return StartCoroutine(GameTalk.WaitTalkMsg(921, "哥，你還想繼續待在這小地方啊？我都快悶死了！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(920, "那愛講傳說的老頭頗有趣的，我想再跟他多聊聊。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(921, "你怎就盡喜歡那些無趣的東西？我可待不下去了，我要到附近去溜達溜達。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(920, "嗯，你自個兒小心點，別惹禍回來叫我收拾。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(921, "得了吧！我又不是小毛頭，用得著這般擔心嗎？我晚點收拾收拾就走！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(920, "路上萬事小心。"));
            GameTalk.SetRoleMotion(921, 26);
        }
        else if (GameTalk.GetFlag(1501) && !GameTalk.GetFlag(1601))
        {
            // This branch is the only one in which role 921 neither speaks nor has its motion
            // changed.
            yield return StartCoroutine(GameTalk.WaitTalkMsg(920, "其實阿基並非我親弟弟，當年因為戰爭，我與阿父阿母雙雙失散，我自個兒到處流浪。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(920, "有一天，我路過一個被盜賊土匪毀得差不多的小村落，本以為也無人生還，卻碰巧聽到了嬰兒的啼哭聲……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(920, "阿基福大命大逃過一劫，想想我與他都孤苦伶仃一人，也算是有緣份，乾脆將他當作弟弟一樣撫養長大。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(920, "其實別看他老喜歡找姑娘，但其實心裡還是一個善良的好孩子。"));
        }
        else if (GameTalk.GetFlag(1601) && !GameTalk.GetFlag(1651))
        {
            // This is set at the start of the branch, before its single message, so it is on even
            // if the message is cut short.
            GameTalk.FlagON(4293);
            yield return StartCoroutine(GameTalk.WaitTalkMsg(920, "都過了半個月，阿基也不曉得跑哪去了，到現在都沒回來，該不會是遇到什麼麻煩事了吧？不行，我得去找他。"));
        }
        else if (GameTalk.GetFlag(1953))
        {
            // This branch has no upper flag, so it matches on every later talk once 1953 is set,
            // and this FlagON and the achievement call run again each time. Example: with 1601 and
            // 1953 set but 1651 unset, the earlier window wins and this branch is skipped.
            GameTalk.FlagON(4292);
            yield return StartCoroutine(GameTalk.WaitTalkMsg(920, "弟弟你下次別再這麼亂跑了，免得我又得到處找你。"));
            GameTalk.SetRoleMotion(921, 30);
            yield return StartCoroutine(GameTalk.WaitTalkMsg(921, "哪次不是我去把迷路到不知在哪的哥哥帶回來啊？況且我不是跟你說我溜達溜達就回來了嗎？哥，你為什麼每次都不認真聽別人說話？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(920, "不就是因為你每次溜達溜達的就不知道溜去哪了，才讓我這麼擔心啊！好了，我回來路上聽說外頭局勢很亂，你還是快跟我回家吧。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(921, "欸？等等，我還沒玩夠啊！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(920, "等局勢穩定一點，哥哥再帶你出來。"));
            GameTalk.SetRoleMotion(921, 26);
            // The achievement is added after the final message and motion reset, so it depends on
            // the conversation finishing.
            GameTalk.AddAchievement(1865);
        }
        // This runs for every path, including the case where no branch matches.
        GameTalk.StartTalk(false);
        yield return null;
    }

    /// <summary>
    /// Yields once and ends, showing no message. A caller that waits on it resumes one frame later.
    /// </summary>
    public IEnumerator DoRangeTalk()
    {
        yield return null;
    }
}
