/*
 * Runs quest 2015 through GiveQuest, RunQuest and ReportQuest coroutines. Each one wraps its lines
 * between GameTalk.StartTalk(true) and StartTalk(false) and awaits every line in order. GiveQuest
 * checks and writes only flag 4493, which marks a past refusal and suppresses the introduction on
 * later offers. RunQuest changes nothing, and ReportQuest plays the longest exchange of the set
 * before calling FinishQuest(2015).
 */
using UnityEngine;
using System.Collections;
using Pathfinding;
using HighlightingSystem; 

/// <summary>
/// 任務：比美大會(清兒)
/// </summary>
public class Quest2015 : MonoBehaviour
{

    /// <summary>
    /// 給與任務
    /// </summary>
    public IEnumerator GiveQuest()
    {
        
        // StartTalk(true) comes before any branch, and both branches fall through to the single
        // StartTalk(false) at the end.
        GameTalk.StartTalk(true);
        
        // 還沒詢問
        if (!GameTalk.GetFlag(4493)) {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1175, "（小聲）我也真是的！都累了您替我買兩次藥了，沒想到還是－－"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "怎麼了？發生甚麼事了嗎？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1175, "沒想到她們也買來了一些有助外貌的藥品，這下子，我們還是分不出勝負呀！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "原來如此……（比美貌似乎比比劍法難贏多了。）"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1175, "若是有人能替我再去找更好的藥品，比如說牡丹散，就好了……"));
        }
        
        // The order is menu first, then the question line, then the IsGetQuest check; acceptance
        // adds quest 2015 before its lines play.
        GameTalk.ShowQuestMenu(2015);
        
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1175, "公子，可以再麻煩您嗎？"));
        
        // 接受任務
        if (GameTalk.IsGetQuest()) {
            
            // 增加任務
            GameTalk.AddQuest(2015);
            
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（都幫了兩次，我乾脆好人作到底。）好吧，我再幫妳一次。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1175, "那真是多謝您啦！勞煩您幫我帶回牡丹散喔！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "牡丹散是吧？我這就去買。（這姑娘天天把藥當飯吃，難道不怕吃出毛病嗎？）"));
        }
        // 沒接受任務
        else {
            
            // The refusal path plays four lines and, unlike acceptance, writes state through the
            // flag below.
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（我看以後她還會要我繼續替她買藥，這事不會就此完結的……）"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "抱歉，最近比較忙……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1175, "公子！我還以為您是個好人，沒想到－－"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "一直幫大家跑腿，我已經夠好了好嗎……"));
            // 拒絕任務過
            if (!GameTalk.GetFlag(4493)) {
                GameTalk.FlagON(4493);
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
        
        // Two reminder lines with no flag or quest calls.
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1175, "（小聲）公子，上次我託您的牡丹散找到了嗎？"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "我還在找……"));
        
        GameTalk.StartTalk(false);
        
        yield return null;
    }

    /// <summary>
    /// 結束任務
    /// </summary>
    public IEnumerator ReportQuest()
    {
        
        GameTalk.StartTalk(true);
        
        // Every line here is awaited in sequence, so FinishQuest(2015) is reached only after the
        // full exchange has played.
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1175, "公子，請問我的牡丹散呢？"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "這是妳要的牡丹散－－"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1173, "沁兒……"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1173, "果然，妳一直在利用這位公子幫妳買養顏藥品……"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1175, "什麼利用呀？沒這回事！"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1174, "呵呵，沁兒，這樣可是不公平的喔。"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1175, "哪裡不公平？妳還不是利用武銳幫妳買藥品！"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1174, "妳－－"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1175, "還有鄧通也幫清兒買……"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1173, "妳、妳在說什麼啊……"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（哇，這下刺激了！）"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1175, "所以我這樣也不算不公平，是吧？"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1174, "是是，算了，我們還是不要吵架吧，好嗎？"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1175, "對啊，也別讓這位公子見笑了！"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1173, "也是，我們是朝歌城感情最好的三姊妹嘛……"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1175, "這位公子，謝謝您一直以來的幫忙！這些禮物送您，不要把我們吵架的事告訴別人唷～"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "呃……好，謝啦。"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（這就是女孩的世界嗎？真是開了眼界了……）"));
        // Quest completion comes before the talk is released with StartTalk(false).
        GameTalk.FinishQuest(2015);
        
        GameTalk.StartTalk(false);
        
        yield return null;
    }

}
