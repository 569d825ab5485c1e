/*
 * Runs the dialogue for quest 4509, where the player must earn five thousand copper shells and
 * hand them over in exchange for a reward. GiveQuest plays an introduction, shows the quest menu,
 * and then either adds the quest or records a decline. RunQuest plays a single reminder line, and
 * ReportQuest plays the turn-in exchange and finishes the quest. Every coroutine wraps its lines
 * between StartTalk(true) and StartTalk(false) and waits for each line before starting the next.
 * Flag 18041 carries state between offers: once a decline sets it, later offers skip the
 * introduction.
 */
using UnityEngine;
using System.Collections;
//ID:4509
//NAME:請我喝杯咖啡吧！
public class Quest4509 : MonoBehaviour
{
    public IEnumerator GiveQuest()
    {
        GameTalk.StartTalk(true);
        
        // The ten introductory lines play only while flag 18041 is off. The flag is turned on only
        // in the decline branch below, so accepting leaves it off.
        if(!GameTalk.GetFlag(18041))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(2509, "唉……風蕭蕭兮薪水寒，壯士一樣要上班……"));

            yield return StartCoroutine(GameTalk.WaitTalkMsg(GameTalk.PLAYER, "嗯，你作的詩真好！"));

            yield return StartCoroutine(GameTalk.WaitTalkMsg(2509, "喔？公子可體悟到我詩中的意境了？"));

            yield return StartCoroutine(GameTalk.WaitTalkMsg(GameTalk.PLAYER, "不就是你家沒柴火燒、水很冷嗎？"));

            yield return StartCoroutine(GameTalk.WaitTalkMsg(2509, "你竟然……我忘了！你這時候還沒薪水這個詞。我這詩的意思是說，我所得微薄，卻還是要每天工作……"));

            yield return StartCoroutine(GameTalk.WaitTalkMsg(GameTalk.PLAYER, "原來如此，不管是在哪裡，貧窮的奴隸還真是到處都有啊！"));

            yield return StartCoroutine(GameTalk.WaitTalkMsg(2509, "我不是奴隸！我可是造就……咳咳！不說了……我是ＺＥＮＯ組員之一。"));

            yield return StartCoroutine(GameTalk.WaitTalkMsg(2509, "說到咱們ＺＥＮＯ組員，發過血誓得對你盡力相助。今天有緣相見，我也準備了一項寶物給你。"));

            yield return StartCoroutine(GameTalk.WaitTalkMsg(GameTalk.PLAYER, "寶物？謝謝你了！"));

            yield return StartCoroutine(GameTalk.WaitTalkMsg(2509, "別急！為了不讓你養成不勞而獲的壞習慣！你必須要跟我一樣付出血汗，才能換取寶物。"));

            yield return StartCoroutine(GameTalk.WaitTalkMsg(2509, "所以你要賺取五千銅貝，並且交給我保管，我才會把這寶物給你。"));
        }

        GameTalk.ShowQuestMenu(4509);

        yield return StartCoroutine(GameTalk.WaitTalkMsg(2509, "怎麼樣？只要賺取五千銅貝，就能換取寶物喔！"));

        if (GameTalk.IsGetQuest())
        {
            // The quest is added before the acceptance lines are spoken, not after them.
            GameTalk.AddQuest(4509);
            yield return StartCoroutine(GameTalk.WaitTalkMsg(GameTalk.PLAYER, "聽起來很公道！我這就去賺銅貝！"));

            yield return StartCoroutine(GameTalk.WaitTalkMsg(2509, "很好、很好！"));
        }
        else
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(GameTalk.PLAYER, "甚麼寶物這樣麻煩，還要本公子去賺銅貝？不了！我不希罕這玩意兒！"));

            yield return StartCoroutine(GameTalk.WaitTalkMsg(2509, "……同情我就給我銅貝！"));
            // A decline is the only place this file sets the flag, which is what shortens any
            // later offer to the menu and one line.
            if (!GameTalk.GetFlag(18041))
            {
                GameTalk.FlagON(18041);
            }
        }
        GameTalk.StartTalk(false);
        yield return null;
    }

    public IEnumerator RunQuest()
    {
        GameTalk.StartTalk(true);
        yield return StartCoroutine(GameTalk.WaitTalkMsg(2509, "還沒賺夠五千銅貝啊？知道大家賺生活費的辛苦了吧？"));
        GameTalk.StartTalk(false);
        yield return null;
    }

    public IEnumerator ReportQuest()
    {
        GameTalk.StartTalk(true);

        yield return StartCoroutine(GameTalk.WaitTalkMsg(GameTalk.PLAYER, "你看看，五千銅貝！該把寶物給我了吧？"));

        yield return StartCoroutine(GameTalk.WaitTalkMsg(2509, "嗯！你付出了勞力，換取到這些銅貝，應該對我們的辛苦有所體悟了吧？"));

        yield return StartCoroutine(GameTalk.WaitTalkMsg(GameTalk.PLAYER, "賺銅貝很辛苦嗎？我不覺得啊！"));

        yield return StartCoroutine(GameTalk.WaitTalkMsg(2509, "你這個……算了！寶物你拿去吧！快點消失在我面前！"));

        yield return StartCoroutine(GameTalk.WaitTalkMsg(2509, "賺生活費很辛苦的！有錢……有銅貝要珍惜著用啊！"));

        // The quest is finished only after all five turn-in lines, and no item or coin call is
        // made in this coroutine.
        GameTalk.FinishQuest(4509);

        GameTalk.StartTalk(false);
        yield return null;
    }
}
