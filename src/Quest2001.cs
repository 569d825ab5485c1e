/*
 * Plays quest 2001 as a two-question quiz inside GiveQuest. After AddQuest, ShowPage1 records the
 * cup choice as flag 4401 or 4402 and then chains into ShowPage2, which records the drinking
 * choice as 4403 or 4404. GiveQuest passes the player only when both 4401 and 4403 are on. A pass
 * finishes the quest and may grant a one-time reward guarded by flag 8015; anything else explains
 * each wrong pick and fails the quest. Declining the menu skips the quiz entirely.
 */
using UnityEngine;
using System.Collections;

public class Quest2001 : MonoBehaviour
{

    public IEnumerator GiveQuest()
    {
        // 來源觸發
        GameTalk.StartTalk(true);
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1176, "論起酒來，全天下還沒幾個人能比得過我！可惜沒人及得上我的境界，更別提跟我鬥酒……"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1176, "普天之下，難道我竟找不到一個知音嗎？"));
        GameTalk.ShowQuestMenu(2001);
        yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（鬥酒？那是……）"));
        if (GameTalk.IsGetQuest())
        {
            GameTalk.AddQuest(2001);
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "你說鬥酒是什麼？是比拚誰懂酒懂得多嗎？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1176, "沒錯，就是跟我比較酒的知識，好比說，喝什麼酒要配哪種酒具，要用什麼喝法。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1176, "你這麼問，是想跟我鬥上一鬥嗎？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "好啊，我要跟你鬥酒！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1176, "好！那麼頭一回，我們鬥點簡單的，先從果酒開始。"));
            yield return StartCoroutine(ShowPage1());
            // Both correct answers are required. For example, 4401 together with 4404 fails, and
            // the 4404 line explains why. Nothing in this class turns these flags off, so a flag
            // left on from an earlier attempt would still be counted here.
            if (GameTalk.GetFlag(4401) && GameTalk.GetFlag(4403)) {
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1176, "果酒味甜而色美，配著琉璃杯相輔相成；慢慢喝來更叫人深感餘味無窮！"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1176, "不錯、不錯！你都選對了。果然是懂酒的人！這東西就送你吧！"));
                // Flag 4405 is set only on a pass, just before the quest is finished.
                GameTalk.FlagON(4405);
                GameTalk.FinishQuest(2001);
                GameTalk.CloseTalkMsg();
                // This check requires flags 2, 3 and 5; flag 4 is not tested here.
                if (GameTalk.GetFlag(2) && GameTalk.GetFlag(3) && GameTalk.GetFlag(5)) {
                    GameTalk.PartnerTalkMsg(4015, 0.5f);
                    // Flag 8015 is turned on before the rewards, so the five AddFavorability calls
                    // and the system messages happen at most once.
                    if (!GameTalk.GetFlag(8015)) {
                        GameTalk.FlagON(8015);
                        GameTalk.AddFavorability(2, 1, 10);
                        GameTalk.AddFavorability(2, 3, 10);
                        GameTalk.AddFavorability(2, 5, 10);
                        GameTalk.AddFavorability(3, 1, 10);
                        GameTalk.AddFavorability(5, 1, 10);
                        yield return StartCoroutine(GameTalk.WaitTime(1f));
                        yield return StartCoroutine(GameTalk.ShowSystemMsg(95005, true));
                        yield return StartCoroutine(GameTalk.ShowSystemMsg(95006, true));
                        yield return StartCoroutine(GameTalk.ShowSystemMsg(95008, true));
                        yield return StartCoroutine(GameTalk.ShowSystemMsg(95009, true));
                        yield return StartCoroutine(GameTalk.ShowSystemMsg(95017, true));
                    }
                }
            }
            else
            {
                // Each wrong-choice flag adds its own explanation before the shared failure line.
                // If both are on, both lines play in page order.
                if (GameTalk.GetFlag(4402)) {
                    yield return StartCoroutine(GameTalk.WaitTalkMsg(1176, "銀杯華貴是華貴，卻不透光，壓根襯不出果酒的色澤與甘美，你可選錯啦！"));
                }
                if (GameTalk.GetFlag(4404)) {
                    yield return StartCoroutine(GameTalk.WaitTalkMsg(1176, "果酒香氣需慢慢品味使之散發，怎可一口喝乾！"));
                }
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1176, "你選得不對，果酒哪能讓你這樣糟蹋！這次是我贏了！"));
                GameTalk.FailQuest(2001);
            }
        }
        else
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（我來朝歌身有要事，才不要為這些無謂的事白費心神。）"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1176, "難道說，世上懂酒的人，只剩我一個了嗎？"));
        }
        GameTalk.StartTalk(false);
        yield return null;
    }

    public IEnumerator ShowPage1()
    {
        GameTalk.SetTalkSelectText(1, "琉璃杯");
        GameTalk.SetTalkSelectText(2, "銀杯");
        yield return StartCoroutine(GameTalk.ShowTalkSelectMenu("你選一種酒具來配果酒吧！"));
        // A select id other than 1 or 2 sets neither flag. That sends GiveQuest to the failure
        // branch with only the generic line.
        int select = GameTalk.GetTalkSelectID();
        if (select == 1) {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "我看琉璃杯純淨透明，配果酒再適合不過了，就它吧！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1176, "哈哈！這琉璃杯隱約透出果酒的色澤，有色而能襯出香味。"));
            GameTalk.FlagON(4401);
        }
        else if (select == 2) {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "我看這銀杯華貴美麗，配果酒再適合不過了，就它吧！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1176, "哈哈！這銀杯是吧？"));
            GameTalk.FlagON(4402);
        }
        // Page 2 is started from inside page 1, so GiveQuest waits for both questions by awaiting
        // ShowPage1 alone.
        yield return StartCoroutine(ShowPage2());
    }

    /// <summary>
    /// Does not check answers or close the talk. It only records the choice for GiveQuest to judge
    /// once it returns.
    /// </summary>
    public IEnumerator ShowPage2()
    {
        GameTalk.SetTalkSelectText(1, "慢慢喝");
        GameTalk.SetTalkSelectText(2, "一口喝乾");
        yield return StartCoroutine(GameTalk.ShowTalkSelectMenu("那接著你選個喝法吧！"));
        int select = GameTalk.GetTalkSelectID();
        if (select == 1) {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "我選慢慢喝。"));
            GameTalk.FlagON(4403);
        }
        else if (select == 2) {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "我選一口喝乾。"));
            GameTalk.FlagON(4404);
        }
    }

    /// <summary>
    /// RunQuest and ReportQuest only open and close the talk; the quest is settled entirely within
    /// GiveQuest.
    /// </summary>
    public IEnumerator RunQuest()
    {
        // 執行任務時觸發　*可刪除
        GameTalk.StartTalk(true);
        GameTalk.StartTalk(false);
        yield return null;
    }

    public IEnumerator ReportQuest()
    {
        // 報告時觸發
        GameTalk.StartTalk(true);
        GameTalk.StartTalk(false);
        yield return null;
    }

}
