/*
 * Chooses one dialogue for speaker 919 from story flags read with GameTalk.GetFlag. Each branch
 * covers a window where one flag is set and a later flag is not, and the else-if chain takes the
 * first window that matches. Four of the windows also set flag 4317, which the last window reads
 * to choose between a longer and a shorter farewell. StartTalk(true) and StartTalk(false) wrap
 * whichever branch runs. If no window matches, talk mode is opened and closed with no message
 * shown.
 */
using System.Collections;
using UnityEngine;

#pragma warning disable 109

public class Talk919 : MonoBehaviour
{
    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);
        // Example: with 1351 set and 1355 unset, this branch plays. Once 1355 is set, this branch
        // is skipped even though 1351 is still on, and the test moves on to the window that starts
        // at 1355.
        if (GameTalk.GetFlag(1351) && !GameTalk.GetFlag(1355))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "請問老伯，你可在這附近聽過什麼封神臺？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(919, "什麼臺？封神？跟封鬼還封魔有關嗎？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "……"));
        }
        else if (GameTalk.GetFlag(1355) && !GameTalk.GetFlag(1451))
        {
            // The flag is set before the first message, so it is on as soon as this branch is
            // entered. The same FlagON appears in the next three windows, so reaching any one of
            // them is enough for the later check on 4317.
            GameTalk.FlagON(4317);
            yield return StartCoroutine(GameTalk.WaitTalkMsg(919, "我們蒲姑山明水秀、極具靈氣，尤其是在這近郊的一座山，更是傳說有仙人居住……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "是哪座山啊？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(919, "老頭我要是知道早去找仙人囉！"));
        }
        else if (GameTalk.GetFlag(1451) && !GameTalk.GetFlag(1601))
        {
            GameTalk.FlagON(4317);
            yield return StartCoroutine(GameTalk.WaitTalkMsg(919, "你這小夥子挺順眼的，今兒個老頭我給你講個故事：在很久以前，因為人們不小心觸怒了雷公，雷公降下暴雨，地上洪水氾濫、人民全被河水捲走，只留下一對小兄妹倖存。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(919, "那對小兄妹為了繁衍後代子孫，打破人倫成親生下孩子，可妹妹生下的第一個孩子竟是顆肉球。擔心著天神還在對人類發怒，所以妹妹將肉球剁碎，捧著想爬上天獻給天神。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(919, "怎知在半路上肉塊掉到地上，滿地都是，但被風一吹卻長成了許許多多的小人，這就是我們最早的祖先，而那對兄妹正是伏羲和女媧。"));
        }
        else if (GameTalk.GetFlag(1601) && !GameTalk.GetFlag(1751))
        {
            GameTalk.FlagON(4317);
            yield return StartCoroutine(GameTalk.WaitTalkMsg(919, "老頭子我看過、聽過的賢君、昏君不少，但每次我總想起一位古老的賢君聖王「黃帝」。傳說他威風凜凜、寬厚仁慈，為了拯救民族打敗蚩尤，創造了馬車與船隻。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(919, "在他老年之時更發明了鼎，當第一口鼎被鑄造而成，天下突然降下一條金龍。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(919, "牠垂下長長的鬍鬚來迎接黃帝，黃帝順著龍鬚爬上龍背，金龍呼嘯一聲便消失在空中，帶著黃帝上天庭找天帝去啦！"));
        }
        else if (GameTalk.GetFlag(1751) && !GameTalk.GetFlag(1953))
        {
            GameTalk.FlagON(4317);
            // This is the only one of the four story windows where speaker id -1 answers in the
            // middle of the tale. The windows before it have no such reply.
            yield return StartCoroutine(GameTalk.WaitTalkMsg(919, "「天命玄鳥，降而生商。」你可聽過？帝嚳有一名妃子名喚簡狄，成婚多年卻一直沒有子嗣。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(919, "一日簡狄同兩名妹妹到郊外祭祀媒神，祭祀儀式完畢後，三名女子在河邊休息。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(919, "突然天上飛來一隻燕子，在簡狄周圍徘徊不去，最後停在簡狄手上……說也奇怪啊！這燕子忽然產下一顆卵，然後便飛到空中不見蹤影。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(919, "三個女人一下都傻了，看著簡狄手中那顆小巧玲瓏、五色斑斕的燕子卵。兩個妹妹都想搶，簡狄一急竟將卵吞了下去……結果小夥子你猜怎的？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "還請老前輩說明。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(919, "嘖！叫什麼老前輩，我不過就活得比較久一點。後來回到家中，那簡狄竟懷孕了，大夥都認為這是天神賜予的孩子。這孩子誕生後，簡狄為他取名為「契」。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(919, "聽到這你應該聽得出來了吧？那就是我們商人的始祖啊！"));
        }
        else if (GameTalk.GetFlag(1953) && !GameTalk.GetFlag(2051))
        {
            // Flag 4317 is switched on by the four story windows above. When it is on, the longer
            // farewell plays. Otherwise only the single line in the else branch is shown.
            if (GameTalk.GetFlag(4317))
            {
                yield return StartCoroutine(GameTalk.WaitTalkMsg(919, "小夥子，這恐怕是你最後一次見到我老頭子啦！"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "老前輩，發生什麼事了嗎？"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(919, "我好得很，只是最近聽聞外邊事情很多，我老頭子活了這麼久，不想再淌這世間混水啦～也該找個安靜的地方，好好隱居才是。"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(919, "小夥子謝謝你啦～之前多虧你耐心，聽我一個老頭子那麼多廢話啊！"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "快別這麼說，我也知道了很多有趣的事情，不知老前輩要去哪兒？我們是否還能再見面？"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(919, "哈哈～有緣的話我們自然會見面。"));
            }
            else
            {
                // This plays when flag 4317 is off, for example when this window is the first of
                // the later ones the talk reaches.
                yield return StartCoroutine(GameTalk.WaitTalkMsg(919, "最近聽聞外邊事情很多，我老頭子活了這麼久，不想再淌這世間混水啦～也該找個安靜的地方，好好隱居才是"));
            }
        }
        // This is reached after any branch or after none, so talk mode is closed whenever the
        // coroutine runs to its end. With 2051 set, no window matches and the talk arrives here
        // with no message.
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
