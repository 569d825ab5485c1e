/*
 * Plays quest 515's offer, in-progress and completion dialogues as coroutines for speaker 551.
 * GiveQuest branches on the quest menu's result, RunQuest repeats a single reminder line, and
 * ReportQuest calls FinishQuest(515). StartTalk(true) and StartTalk(false) bracket every method.
 * Each line is yielded as a nested coroutine, so lines show strictly in order.
 */
using UnityEngine;
using System.Collections;

public class Quest515 : MonoBehaviour
{
    public IEnumerator GiveQuest()
    {
        GameTalk.StartTalk(true);
        // Flag 4087 is set only when this offer is declined. Until then, four opening lines play;
        // after a decline, later offers skip them and start with the complaint.
        if (!GameTalk.GetFlag(4087))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(551, "唉唷，沒想到藥品有這麼多種類，我眼都花了…… "));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "妳在挑藥品呀？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(551, "這位公子……你的藤甲真不管用！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "呃，發生了什麼事？"));
        }
        yield return StartCoroutine(GameTalk.WaitTalkMsg(551, "夫君上次出遊雖然平安歸來，卻在下馬車的時候跌了跤，現在全身都不舒服！"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(551, "藤甲根本沒用！你說，你要不要負責？"));
        GameTalk.ShowQuestMenu(515);
        yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（要……要不要負責呢？）"));
        // IsGetQuest is checked only once the prompt line after ShowQuestMenu(515) has finished.
        // Acceptance adds the quest first and sets flag 4086 at the end of its branch.
        if (GameTalk.IsGetQuest())
        {
            GameTalk.AddQuest(515);
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "這位娘子息怒……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "小時候我不舒服，阿父都給我用調息丹，不如妳也買個回去試試？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(551, "調息丹……長什麼樣子？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "……我直接拿來給妳看看吧！"));
            GameTalk.FlagON(4086);
        }
        else
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "藤甲本來就不能防跌跤，這又不是我的錯。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(551, "算了，你這個不負責任的人！"));
            GameTalk.FlagON(4087);
        }
        GameTalk.StartTalk(false);
        yield return null;
    }

    public IEnumerator RunQuest()
    {
        GameTalk.StartTalk(true);
        yield return StartCoroutine(GameTalk.WaitTalkMsg(551, "公子，您拿到調息丹了嗎？"));
        GameTalk.StartTalk(false);
        yield return null;
    }

    public IEnumerator ReportQuest()
    {
        GameTalk.StartTalk(true);
        yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "有了這個，我想妳家夫君的身體就能早日痊癒了。"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(551, "呵，多謝公子！請收下這份小禮！"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（有這樣的妻子……不曉得這位夫君是幸福還是煩惱啊！）"));
        // FinishQuest comes after all three closing lines, and StartTalk(false) follows it.
        GameTalk.FinishQuest(515);

        GameTalk.StartTalk(false);
        yield return null;
    }
}
