/*
 * Plays quest 514's three dialogue stages as Unity coroutines. GiveQuest offers the quest,
 * RunQuest shows a reminder line, and ReportQuest ends with FinishQuest(514). Each method sits
 * between StartTalk(true) and StartTalk(false). It yields every WaitTalkMsg through
 * StartCoroutine, so each line finishes before the next one starts.
 */
using UnityEngine;
using System.Collections;

public class Quest514 : MonoBehaviour
{
    public IEnumerator GiveQuest()
    {
        GameTalk.StartTalk(true);
        // Flag 4070 is set only by a declined offer. While it is unset, three opening lines play;
        // after a decline, the next visit starts straight at the request line.
        if (!GameTalk.GetFlag(4070))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(551, "唉唷，沒想到防具有這麼多種類，我眼都花了…… "));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "妳在挑防具呀？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(551, "啊，是……"));
        }
        yield return StartCoroutine(GameTalk.WaitTalkMsg(551, "夫君出遊在即，我想要買件愛的防具給他防身，也讓他時時刻刻記得我。但我對這些防具真的不了解……"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "呃……妳真有心……"));
        GameTalk.ShowQuestMenu(514);
        yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "(看這位娘子如此發愁，要不要幫她挑一下？)"));
        // The answer is read only after the prompt line's coroutine has returned, which follows
        // ShowQuestMenu(514). Accepting calls AddQuest before the accept dialogue and sets flag
        // 4069 after it.
        if (GameTalk.IsGetQuest())
        {
            GameTalk.AddQuest(514);
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "看妳似乎很煩惱夫君出遊的事，不知他預計出門幾日？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(551, "其實只有三五天，要去的地方也不太遠，但做妻子的總是會寂寞擔心……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "那我來替妳出主意吧，三五天，又不遠……藤甲是個不錯的選擇。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(551, "藤甲……長什麼樣子？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "……我直接拿來給妳看看吧！"));
            GameTalk.FlagON(4069);
        }
        else
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(551, "到底哪件才能表達我的愛呢……"));
            GameTalk.FlagON(4070);
        }
        GameTalk.StartTalk(false);
        yield return null;
    }

    public IEnumerator RunQuest()
    {
        GameTalk.StartTalk(true);
        yield return StartCoroutine(GameTalk.WaitTalkMsg(551, "這位公子，您拿到藤甲了嗎？"));
        GameTalk.StartTalk(false);
        yield return null;
    }

    public IEnumerator ReportQuest()
    {
        GameTalk.StartTalk(true);
        yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "有了這個，妳就能放心讓妳家夫君出遊了。"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(551, "呵，多謝公子！請收下這份小禮！"));
        // FinishQuest runs only after both closing lines have played, just before the talk is
        // closed.
        GameTalk.FinishQuest(514);

        GameTalk.StartTalk(false);
        yield return null;
    }
}
