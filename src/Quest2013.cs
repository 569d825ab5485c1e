/*
 * Runs the three dialogue stages of quest 2013 as Unity coroutines: GiveQuest offers it, RunQuest
 * replays a reminder, and ReportQuest closes it. Each method opens with GameTalk.StartTalk(true)
 * and ends with StartTalk(false). Every line is awaited through StartCoroutine, so lines play
 * strictly one after another. State lives only in GameTalk flags: 4481 remembers a refusal, 4480
 * is raised on acceptance, and 8026 guards a one-time bonus that needs flags 2, 3 and 5 together.
 */
using UnityEngine;
using System.Collections;
using Pathfinding;
using HighlightingSystem;

/// <summary>
/// 任務：沁兒的煩惱
/// </summary>
public class Quest2013 : MonoBehaviour
{

    /// <summary>
    /// 給與任務
    /// </summary>
    public IEnumerator GiveQuest()
    {
        
        GameTalk.StartTalk(true);
        
        // 還沒詢問過
        if (!GameTalk.GetFlag(4481))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1175, "（小聲）這位公子～"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "嗯？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1175, "大家都說我們三個姑娘是朝歌有名的美人，論交情，我們也是好得不得了。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1175, "但說到容貌以誰為首，我們卻是誰也不服誰，都想勝過對方，又不想傷了和氣，真是麻煩！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "呃？所以呢？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1175, "所以，如果能瞞過其他兩位姐妹，偷偷採買一些養顏美容的藥品就好了。"));
        }
        
        // The quest menu is opened before the question line, and the accept check below runs only
        // after that line's coroutine has finished.
        GameTalk.ShowQuestMenu(2013);
        
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1175, "你能幫我去買花蕊石散嗎？"));
        
        // 接受任務
        if (GameTalk.IsGetQuest()) {
            
            // 增加任務
            GameTalk.AddQuest(2013);
            
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "妳需要花蕊石散？我替妳買。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1175, "您願意幫我買？謝謝您！真是太好了！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1175, "只要有了花蕊石散，我一定能變得更加美麗，成為我們三個中最美的人！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1173, "沁兒，妳身旁的這位公子……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1174, "你們好像聊得挺開心的呀？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1175, "啊呀，沒什麼沒什麼～"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1173, "有什麼事情不要隱瞞我們啊，呵呵……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1174, "眼光不錯呀，沁兒。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "………………"));
            
            // Closing the message box and raising 4480 happen only on acceptance and before the
            // bonus check, so 4480 is set whether or not the bonus applies.
            GameTalk.CloseTalkMsg();
            
            GameTalk.FlagON(4480);
            
            // 如果 Flag 02 間諜－湘鳳 子任務1 - 妒火攻心 已達成
            if (GameTalk.GetFlag(2)) {
                // 如果 Flag 03 間諜－紅藥 子任務1 - 妒火攻心 已達成
                if (GameTalk.GetFlag(3)) {
                    // 如果 Flag 05 間諜－依眉 子任務1 - 妒火攻心 已達成
                    if (GameTalk.GetFlag(5)) {
                        // #4026達成任務「#2013沁兒的煩惱」
                        GameTalk.PartnerTalkMsg(4026, 0.5f);
                        
                        // Flag 8026 is raised before any reward is given, so the favorability
                        // changes and the three system messages happen at most once even if this
                        // branch is reached again. For example, a second pass with flags 2, 3 and
                        // 5 on only plays the partner message.
                        if (!GameTalk.GetFlag(8026)) {
                            GameTalk.FlagON(8026);
                            GameTalk.AddFavorability(1, 2, 10);
                            GameTalk.DelFavorability(3, 5, 10);
                            GameTalk.DelFavorability(5, 3, 10);
                            // The one-second wait separates the favorability changes from the
                            // system messages, which then show one at a time.
                            yield return StartCoroutine(GameTalk.WaitTime(1f));
                            yield return StartCoroutine(GameTalk.ShowSystemMsg(95001, true));
                            yield return StartCoroutine(GameTalk.ShowSystemMsg(95032, true));
                            yield return StartCoroutine(GameTalk.ShowSystemMsg(95039, true));
                        }
                    }
                }
            }
            
        }
        // 沒接受任務
        else {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（幫人買藥這種事，誰都能做得來，不差我一個。）"));
            // 拒絕任務過
            if (!GameTalk.GetFlag(4481)) {
                // Only the refusal branch writes 4481; acceptance leaves it off.
                GameTalk.FlagON(4481);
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
        
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1175, "（小聲）請問公子，您幫我買回花蕊石散了嗎？"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "我還在找，沒找著。"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1175, "唉呀，您還沒買到嗎？那我何時才能勝過姊妹們，變得更美麗呢……"));
        
        GameTalk.StartTalk(false);
        
        yield return null;
    }

    /// <summary>
    /// 結束任務
    /// </summary>
    public IEnumerator ReportQuest()
    {
        
        GameTalk.StartTalk(true);
        
        yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "這是妳要的花蕊石散。"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1175, "謝謝公子，託您的福，我一定能變得更漂亮！"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1175, "這花蕊石散呢，是以紫光晶石提煉成丹，將丹化為霜，可舒緩經絡以暢通。只要抹在臉上，皮膚就會細緻嬌嫩，像新生的娃娃一樣……"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "好、好……（這丹藥當真這麼神奇？）"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1175, "這些東西就送給您吧，當作我的感謝！"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1174, "沁兒，你們在做什麼呀？"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1173, "難道是……交換定情信物……"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1175, "討厭啦～妳們就是愛亂猜！"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "………………"));
        
        // Unlike the other stages, reporting also plays partner message 4027 before
        // FinishQuest(2013). StartTalk(false) comes last, so the talk state is released only after
        // the quest is finished.
        GameTalk.PartnerTalkMsg(4027, 0.5f);
        GameTalk.FinishQuest(2013);
        GameTalk.StartTalk(false);
        
        yield return null;
    }

}
