/*
 * Runs quest 2018 as three coroutines: GiveQuest offers it, RunQuest plays a reminder, and
 * ReportQuest finishes it. Flag 4519 records a past refusal and is the only state this file
 * writes; it suppresses the long introduction on later offers. Acceptance calls AddQuest(2018)
 * before its two lines, and reporting calls FinishQuest(2018) before StartTalk(false).
 */
using UnityEngine;
using System.Collections;
using Pathfinding;
using HighlightingSystem; 

/// <summary>
/// 任務：至交好友閔守
/// </summary>
public class Quest2018 : MonoBehaviour
{

    /// <summary>
    /// 給與任務
    /// </summary>
    public IEnumerator GiveQuest()
    {
        
        GameTalk.StartTalk(true);
        
        // 還沒詢問
        if (!GameTalk.GetFlag(4519)) {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1202, "沒見過那麼會吃的馬，我看牠根本就是豬！吃成那樣子，還能走才有鬼！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "上次選的馬怎麼了嗎？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1202, "我哪是選馬，根本選到一頭豬！說甚麼樣貌神俊，吃成那樣還能俊到哪去？毛色甚麼的……是用豬油抹過的！那個相馬的只是個會說好聽話的人，連這種小把戲都沒看出來！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "閔守說的果然才是對的。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1202, "啊？這個……只能說……事物還是不能只看外貌啊……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "總而言之，就是選錯馬了對吧？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1202, "……當初應該選閔先生推薦的馬……現在後悔也有點晚了……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1202, "對閔先生的錯待，我想好好彌補他，請他再幫我相馬……可惜，不知道他去了哪裡……"));
        }
        
        // The question here is a line passed with id -1 rather than 1202, but the order is the
        // same: menu, then line, then the IsGetQuest check.
        GameTalk.ShowQuestMenu(2018);
        
        yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（閔守確實需要被好好肯定，要不要幫他找閔守回來？）"));
        
        // 接受任務
        if (GameTalk.IsGetQuest()) {

            // 增加任務
            GameTalk.AddQuest(2018);

            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "我幫你找他回來吧。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1202, "啊？這……真是太感謝您了！一切拜託小公子了！"));
        }
        // 沒接受任務
        else {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（茫茫人海中，要到哪找閔守去？這太難了。）"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1202, "這下子真的找不到閔先生了嗎……"));
            // 拒絕任務過
            if (!GameTalk.GetFlag(4519)) {
                GameTalk.FlagON(4519);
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
        
        // No state is read or written, so this can repeat while the quest is active.
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1202, "公子，您找到閔先生了嗎？"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "如果幸運遇到，我會告訴你的。"));
        
        GameTalk.StartTalk(false);
        
        yield return null;
    }

    /// <summary>
    /// 結束任務
    /// </summary>
    public IEnumerator ReportQuest()
    {
        
        GameTalk.StartTalk(true);
        
        // Reporting repeats RunQuest's opening line before the closing exchange, then completes
        // the quest.
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1202, "公子，您找到閔先生了嗎？"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "閔守他說，你的好意他心領了，他不願回來。"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1202, "是嗎……我想好好彌補他，可是，這下沒機會了……"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1202, "不管怎樣，有勞小公子了！多謝您替我跑這一趟，請收下我的謝禮。"));
        
        GameTalk.FinishQuest(2018);
        
        GameTalk.StartTalk(false);
        
        yield return null;
    }

}
