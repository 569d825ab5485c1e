/*
 * Runs quest 2017, whose report stage ends in a two-way choice. GiveQuest offers the quest and,
 * unlike the quests beside it, writes no flag on refusal, so the same offer repeats. RunQuest
 * plays one reminder line. ReportQuest plays two lines and then awaits ShowPage1. ShowPage1 reads
 * the player's choice, raises flag 4514 or 4515 to record it, moves roles 1203, 1204 and 1196 to
 * map 28001 between two fade calls, and finishes the quest.
 */
using UnityEngine;
using System.Collections;
using Pathfinding;
using HighlightingSystem; 

/// <summary>
/// 任務：相馬之人與馬
/// </summary>
public class Quest2017 : MonoBehaviour
{

    /// <summary>
    /// 給與任務
    /// </summary>
    public IEnumerator GiveQuest()
    {
        
        GameTalk.StartTalk(true);
        
        // No flag gates this opening line, so it plays on every offer.
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1202, "人生得一好馬，庶幾無憾了！今日何等有幸，得兩位相馬能人替我相馬，可惜我只能擇其一啊！"));
        
        GameTalk.ShowQuestMenu(2017);
        
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1202, "兩匹良駒真教人難以抉擇……若是有人替我出個主意就好了……"));
        
        // 接受任務
        if (GameTalk.IsGetQuest()) {
            
            // 增加任務
            GameTalk.AddQuest(2017);
            
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "選匹馬有甚麼難的？我來幫你！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1202, "多謝！二匹良駒就在這兒，旁邊則是韋二與閔守，兩位替我相馬的人。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "相馬人嗎？那我先聽聽他們兩人的見解，再幫你決定好了。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1202, "是、是！有賴公子了。"));
        }
        // 沒接受任務
        else {
            
            // Refusal writes no state, so the next visit offers the quest again exactly as before.
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1202, "兩匹馬都很不錯……真難選啊！"));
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
        
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1202, "不知公子，是否已經聽得韋二與閔守的見解了？"));
        
        GameTalk.StartTalk(false);
        
        yield return null;
    }

    /// <summary>
    /// 結束任務
    /// </summary>
    public IEnumerator ReportQuest()
    {
        
        GameTalk.StartTalk(true);
        
        yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "我已經了解情況了。"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1202, "不知公子，聽得韋二與閔守的見解後，覺得如何？"));
        // ReportQuest waits for ShowPage1 to finish, choice and fade included, before releasing
        // the talk with StartTalk(false).
        yield return StartCoroutine(ShowPage1());
        
        GameTalk.StartTalk(false);
        
        yield return null;
    }

    // 秀選擇選單
    public IEnumerator ShowPage1()
    {
            // Option texts are set before the menu coroutine starts, and GetTalkSelectID is read
            // only after that coroutine has finished.
            GameTalk.SetTalkSelectText(1, "韋二的馬");
            GameTalk.SetTalkSelectText(2, "閔守的馬");
            yield return StartCoroutine( GameTalk.ShowTalkSelectMenu("哪匹馬比較好呢？") );
            int select = GameTalk.GetTalkSelectID();
            
            // 選項 - 韋二的馬
            if( select == 1 ){
                yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "韋二的馬吧！毛色真的不錯！"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1202, "小公子眼光果然不凡！"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1204, "既然你選那匹馬……我的工作到此結束。"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1203, "恭喜您選得一匹好馬，真有眼光！"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1202, "辛苦兩位遠道而來相馬，小公子同樣幫了大忙，請務必接受我的謝禮。"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1204, "……不用了……無功不受祿……"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1203, "先生太多禮了，在下從命。"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "呵，謝謝。"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1202, "感謝三位相助。"));
                
                // 4514 and 4515 are raised in separate branches, so one report records exactly one
                // of them.
                GameTalk.FlagON(4514);
                
                // The three ChangeRoleMap calls run between the two WaitFadeTime calls, each with
                // zero for all four numeric arguments.
                yield return StartCoroutine(GameTalk.WaitFadeTime(1f, 1f));
                GameTalk.ChangeRoleMap(1203, 28001, 0f, 0f, 0f, 0f);
                GameTalk.ChangeRoleMap(1204, 28001, 0f, 0f, 0f, 0f);
                GameTalk.ChangeRoleMap(1196, 28001, 0f, 0f, 0f, 0f);
                yield return StartCoroutine(GameTalk.WaitFadeTime(0f, 1.5f));

                // The quest is finished last, after the second fade call has completed.
                GameTalk.FinishQuest(2017);
            } 
            // 選項 - 閔守的馬
            else if ( select == 2 ){
                yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "閔守的馬吧！眼神跟我好像，應該會是不錯的馬。另一匹就算了，好像很愛吃的樣子。"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1202, "小公子選的馬確實不錯，不過我馬術不精，只怕無法駕馭外表這麼凶狠的馬……"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "那你問我幹嘛？你都決定好了！"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1204, "這位公子說得沒錯，另一匹的確愛吃……"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1203, "你們不要中傷我的眼光，我選的明明是匹好馬！"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1202, "三位不用爭執，我決定選另一匹了。辛苦兩位遠道而來相馬，小公子同樣幫了大忙，請務必接受我的謝禮。"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1204, "……不用了……無功不受祿……"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1203, "先生太多禮了，在下從命。"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "……"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1202, "感謝三位相助。"));
                
                // This branch mirrors the first one and differs only in its lines and in raising
                // 4515 instead of 4514.
                GameTalk.FlagON(4515);
                
                yield return StartCoroutine(GameTalk.WaitFadeTime(1f, 1f));
                GameTalk.ChangeRoleMap(1203, 28001, 0f, 0f, 0f, 0f);
                GameTalk.ChangeRoleMap(1204, 28001, 0f, 0f, 0f, 0f);
                GameTalk.ChangeRoleMap(1196, 28001, 0f, 0f, 0f, 0f);
                yield return StartCoroutine(GameTalk.WaitFadeTime(0f, 1.5f));
                
                GameTalk.FinishQuest(2017);
            }
    }
}
