/*
 * Runs quest 2014 in three coroutine stages: GiveQuest offers it, RunQuest repeats a reminder, and
 * ReportQuest ends it with FinishQuest(2014). Flag 4487 is the only state written here; it is
 * raised on the first refusal and used to drop the introduction afterwards. Acceptance only calls
 * AddQuest and plays two lines, with no flags or rewards.
 */
using UnityEngine;
using System.Collections;
using Pathfinding;
using HighlightingSystem; 

/// <summary>
/// 任務：比美大會(紅藥)
/// </summary>
public class Quest2014 : MonoBehaviour
{

    /// <summary>
    /// 給與任務
    /// </summary>
    public IEnumerator GiveQuest()
    {
        
        GameTalk.StartTalk(true);
        
        // 還沒詢問(拒絕任務前無法詢問)
        if (!GameTalk.GetFlag(4487)) {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1175, "（小聲）我以為有了花蕊石散之後，就能輕鬆贏過兩位姐妹，沒想到……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "沒想到……？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1175, "沒想到她們也另外弄來了令容貌增色的物品！"));
        }
        
        // The question line is waited out after the menu appears and before IsGetQuest is checked.
        GameTalk.ShowQuestMenu(2014);
        
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1175, "哎，若公子能替我再去找更好的藥品，比如說海棠青靈的話，那就好了～"));
        
        // 接受任務
        if (GameTalk.IsGetQuest()) {
            
            // 增加任務
            GameTalk.AddQuest(2014);
            
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "既然都幫妳買過一次了，再多一次也不妨。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1175, "那真是多謝您啦！請幫我帶回海棠青靈！"));
            
        }
        // 沒接受任務
        else {
            
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（真是沒完沒了……這種跑腿的事，我才不想再做一次！）"));
            // 拒絕任務過
            if (!GameTalk.GetFlag(4487)) {
                GameTalk.FlagON(4487);
            }
        }
        
        GameTalk.StartTalk(false);
        
        yield return null;
    }

    /// <summary>
    /// 執行中任務
    /// </summary>
    public IEnumerator RunQuest()
    {
        
        GameTalk.StartTalk(true);
        
        // Reminder only: nothing is read or written, so this can run any number of times while the
        // quest is active.
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1175, "（小聲）請問公子，您幫我買回海棠青靈了嗎？"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "我還在找……"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1175, "啊呀，好想趕快弄到呀……"));
        
        GameTalk.StartTalk(false);
        
        yield return null;
    }

    /// <summary>
    /// 結束任務
    /// </summary>
    public IEnumerator ReportQuest()
    {
        
        GameTalk.StartTalk(true);
        
        yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "這是妳要的海棠青靈。"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1175, "真是太謝謝公子了，有了海棠青靈，我一定能變得更加動人！"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1175, "這海棠青靈功用可多了，不只是有助身體而已喔！"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1175, "海棠青靈啊，使用異種海棠的花粉、花瓣製成，藥品瑩綠剔透。用水調開，抹在臉上一整晚之後，皮膚就能退黑返白，瑩亮滋潤得不得了呢！"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "有如此功效就不枉我走這一趟了……妳慢慢用……"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1175, "謝謝您！請您收下這些禮物，您會比我更需要它們的！"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1174, "沁兒，又是這位公子？"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1173, "難道你們真的……"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1175, "哎唷，不要瞎起鬨啦！"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "……（這些姑娘家……）"));
        // FinishQuest runs right after the last line and before StartTalk(false), the same order
        // as the other report stages.
        GameTalk.FinishQuest(2014);
        
        GameTalk.StartTalk(false);
        
        yield return null;
    }

}
