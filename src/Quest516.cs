/*
 * Plays quest 516's dialogue with speaker 535 in three coroutine stages. GiveQuest makes the
 * offer, RunQuest shows a one-line reminder while the quest is active, and ReportQuest closes it.
 * Every stage opens with StartTalk(true) and closes with StartTalk(false). Each WaitTalkMsg is
 * yielded through StartCoroutine, so a line must finish before the next one starts or before any
 * flag or quest call runs.
 */
using UnityEngine;
using System.Collections;

public class Quest516 : MonoBehaviour
{
    public IEnumerator GiveQuest()
    {
        GameTalk.StartTalk(true);
        // Flag 4078 is set only in the decline branch. A first offer plays two opening lines; once
        // the player has declined, a repeat offer begins at the explanation of the deal.
        if (!GameTalk.GetFlag(4078))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(535, "今日武防店在辦促銷呢！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "促銷？"));
        }
        yield return StartCoroutine(GameTalk.WaitTalkMsg(535, "今日買防具，特定物品買十送尊爵待遇！我與朋友們想合買頭帶，差一個就可以送了，公子要不要一起合買？"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "尊爵待遇……"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(535, "就是在一間商店消費滿一定額度，可以成為這間商店的尊爵，享有折扣與隱藏商品購買權。"));
        // Here the line after ShowQuestMenu belongs to speaker 535, unlike 514 and 515. The branch
        // still reads IsGetQuest only after that line has ended.
        GameTalk.ShowQuestMenu(516);
        yield return StartCoroutine(GameTalk.WaitTalkMsg(535, "如何，公子要不要加入？"));
        if (GameTalk.IsGetQuest())
        {
            GameTalk.AddQuest(516);
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "聽起來很棒，當然要！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(535, "公子願意？太好了！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(535, "那麼，可否請公子幫忙先付款提貨？等等我們再把錢給您！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "為什麼是我？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(535, "公子跟我們這些小民計較什麼呢？能者多勞呀～"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（為何有種被利用的感覺……）"));
            // Accepting sets flag 4077 last, after all six accept lines; declining sets 4078
            // instead.
            GameTalk.FlagON(4077);
        }
        else
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "我對這個沒興趣。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(535, "機會難得啊，再考慮看看吧！"));
            GameTalk.FlagON(4078);
        }
        GameTalk.StartTalk(false);
        yield return null;
    }

    public IEnumerator RunQuest()
    {
        GameTalk.StartTalk(true);
        yield return StartCoroutine(GameTalk.WaitTalkMsg(535, "十條頭帶，那就麻煩公子您了！"));
        GameTalk.StartTalk(false);
        yield return null;
    }

    public IEnumerator ReportQuest()
    {
        GameTalk.StartTalk(true);
        yield return StartCoroutine(GameTalk.WaitTalkMsg(535, "多謝公子相助！"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(535, "這是您的錢與頭帶。"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "唔，我的尊爵待遇呢？"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(535, "尊爵待遇只能一個人持有，公子需要時可以來找我幫忙。"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "這也太麻煩了！我自己根本沒得到什麼優惠啊！"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(535, "不不不，公子您獲得了為民服務的美名！"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（是……是這樣嗎？）"));
        // The seven-line exchange runs first, and FinishQuest(516) comes only after the last line
        // returns.
        GameTalk.FinishQuest(516);

        GameTalk.StartTalk(false);
        yield return null;
    }
}
