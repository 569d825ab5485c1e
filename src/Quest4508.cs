/*
 * Runs the dialogue for quest 4508 as three Unity coroutines. GiveQuest offers the quest and adds
 * it when accepted, RunQuest repeats the trade terms, and ReportQuest plays the hand-over lines
 * and then finishes the quest. Each coroutine opens the talk with StartTalk(true) and closes it
 * with StartTalk(false), and it waits on every line through a nested StartCoroutine. Flag 18034 is
 * the only state kept between calls: a decline sets it, and once it is set the introductory
 * exchange is skipped on later offers.
 */
using UnityEngine;
using System.Collections;
//ID:4508
//NAME:可憐的企鵝
public class Quest4508 : MonoBehaviour
{
    public IEnumerator GiveQuest()
    {
        GameTalk.StartTalk(true);
        
        // The introduction plays only while flag 18034 is off. A decline turns the flag on, so a
        // repeat offer starts directly at the quest menu.
        if(!GameTalk.GetFlag(18034))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(2508, "來喔～來喔～強力藥水！！不強不要錢喔！！"));

            yield return StartCoroutine(GameTalk.WaitTalkMsg(GameTalk.PLAYER, "甚麼強力藥水？要幹嘛用的？"));

            yield return StartCoroutine(GameTalk.WaitTalkMsg(2508, "你沒玩過ＲＰＧ嗎？強力藥水？當然是打怪用的啊！"));

            yield return StartCoroutine(GameTalk.WaitTalkMsg(GameTalk.PLAYER, "打怪用的？有甚麼好處？"));

            yield return StartCoroutine(GameTalk.WaitTalkMsg(2508, "這個啊！可以提升一倍的攻擊力喔！怎麼樣？想不想要啊？"));

            yield return StartCoroutine(GameTalk.WaitTalkMsg(GameTalk.PLAYER, "要多少銅貝？"));

            yield return StartCoroutine(GameTalk.WaitTalkMsg(2508, "銅貝？我拿了能幹嘛？！這樣吧……"));
        }

        GameTalk.ShowQuestMenu(4508);

        yield return StartCoroutine(GameTalk.WaitTalkMsg(2508, "你呢，去給我弄來熊力聖酒、易筋剔骨丹、凌脈露、祛邪守靈丹、田七熊蛇丸五種丹藥，我就把這瓶強力藥水給你！怎樣？這生意划算吧？"));

        if (GameTalk.IsGetQuest())
        {
            // AddQuest runs before the two acceptance lines, so the quest is already recorded
            // while they play.
            GameTalk.AddQuest(4508);
            yield return StartCoroutine(GameTalk.WaitTalkMsg(GameTalk.PLAYER, "拿五種藥跟你換？不難辦啊！"));

            yield return StartCoroutine(GameTalk.WaitTalkMsg(2508, "很好，那就去吧！"));
        }
        else
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(GameTalk.PLAYER, "得拿五種藥跟你換？誰知道划不划算？我才不要呢！"));

            yield return StartCoroutine(GameTalk.WaitTalkMsg(2508, "真是太沒挑戰心了！"));
            if (!GameTalk.GetFlag(18034))
            {
                GameTalk.FlagON(18034);
            }
        }
        GameTalk.StartTalk(false);
        yield return null;
    }

    public IEnumerator RunQuest()
    {
        GameTalk.StartTalk(true);
        yield return StartCoroutine(GameTalk.WaitTalkMsg(2508, "想要強力藥水？拿熊力聖酒、易筋剔骨丹、凌脈露、祛邪守靈丹、田七熊蛇丸五種丹藥來換！"));
        GameTalk.StartTalk(false);
        yield return null;
    }

    public IEnumerator ReportQuest()
    {
        GameTalk.StartTalk(true);

        yield return StartCoroutine(GameTalk.WaitTalkMsg(GameTalk.PLAYER, "你說的五種丹藥來了，藥水給我吧！"));

        yield return StartCoroutine(GameTalk.WaitTalkMsg(2508, "不錯！不錯！你真的找齊了，好！公平交易，這強力藥水就給你了。"));

        yield return StartCoroutine(GameTalk.WaitTalkMsg(2508, "我藥水給你了喔，接著沒我的事了，你去找別人吧！"));

        // FinishQuest runs only after both closing lines have been waited on.
        GameTalk.FinishQuest(4508);

        GameTalk.StartTalk(false);
        yield return null;
    }
}
