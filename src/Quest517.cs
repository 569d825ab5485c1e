/*
 * Plays quest 517's dialogue with speaker 535 as three coroutines. GiveQuest offers the quest,
 * RunQuest repeats one reminder line, and ReportQuest completes it with FinishQuest(517). Every
 * stage sits between StartTalk(true) and StartTalk(false). Lines are yielded one by one through
 * StartCoroutine, so flag and quest calls run only after the preceding lines have finished.
 */
using UnityEngine;
using System.Collections;

public class Quest517 : MonoBehaviour
{
    public IEnumerator GiveQuest()
    {
        GameTalk.StartTalk(true);
        // Flag 4095 is set only by the decline branch. While it is unset, two opening lines play;
        // a repeat offer after a decline skips them.
        if (!GameTalk.GetFlag(4095))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(535, "今日武防店在辦促銷呢！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "又是促銷？"));
        }
        yield return StartCoroutine(GameTalk.WaitTalkMsg(535, "今日買武器，特定物品買十送尊爵待遇！我與朋友們想合買銅劍，差一把就可以送了，公子要不要一起合買？"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "你不是已經有尊爵待遇了？"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(535, "尊爵待遇是可以升級的，升了能得到更多折扣，買到更多隱藏商品。"));
        GameTalk.ShowQuestMenu(517);
        yield return StartCoroutine(GameTalk.WaitTalkMsg(535, "如何，公子要不要加入？"));
        // IsGetQuest is read after the prompt line that follows ShowQuestMenu(517). Accepting
        // calls AddQuest at once and sets flag 4094 after the remaining dialogue.
        if (GameTalk.IsGetQuest())
        {
            GameTalk.AddQuest(517);
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "感覺比上次優惠還大，我要！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(535, "公子願意加入？太好了！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(535, "那麼，可否請公子幫忙先付款提貨？等等我們再把錢給您！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "又是我？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(535, "公子跟我們這些小民計較什麼呢？能者多勞呀～"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（又出現了一種……被利用的感覺……）"));
            GameTalk.FlagON(4094);
        }
        else
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "上次我買根本沒有優惠，還免費跑腿，這次我不會再上當了。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(535, "說這什麼話呢，公子上次的慷慨，我們都還銘記於心呢……"));
            GameTalk.FlagON(4095);
        }
        GameTalk.StartTalk(false);
        yield return null;
    }

    public IEnumerator RunQuest()
    {
        GameTalk.StartTalk(true);
        yield return StartCoroutine(GameTalk.WaitTalkMsg(535, "十把銅劍，那就麻煩公子您了！"));
        GameTalk.StartTalk(false);
        yield return null;
    }

    public IEnumerator ReportQuest()
    {
        GameTalk.StartTalk(true);
        yield return StartCoroutine(GameTalk.WaitTalkMsg(535, "多謝公子相助！"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(535, "這是您的錢與銅劍。啊對了，他們還附贈這個不曉得做甚麼用的東西，也一併給您吧。"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "……等等，我發現我根本不需要銅劍啊。"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(535, "貨物既出，概不退錢囉！"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（……突然覺得很不開心……）"));
        // FinishQuest runs after all five closing lines, just before the talk is closed.
        GameTalk.FinishQuest(517);

        GameTalk.StartTalk(false);
        yield return null;
    }
}
