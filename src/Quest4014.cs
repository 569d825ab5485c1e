/*
 * Runs the dialogue for quest 4014 with role 1908 in the same three-stage pattern. GiveQuest uses
 * flag 4909 to play the opening exchange only until the first refusal. It then shows the quest
 * menu and either adds the quest with the follow-up request or sets 4909. RunQuest plays a fixed
 * reminder, and ReportQuest plays the handover and finishes the quest without setting any other
 * flag.
 */
using UnityEngine;
using System.Collections;
/// <summary>
/// X婉渔幼鹿
/// </summary>
public class Quest4014 : MonoBehaviour
{
    //--------------------------------------------------------------
    public IEnumerator GiveQuest()
    {
        GameTalk.StartTalk(true);

        // 4909 is set only in the refusal branch, so once the offer has been declined, later
        // offers open directly at the quest menu.
        if (!GameTalk.GetFlag(4909))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "咦？你怎會在這？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1908, "您還記得嗎？您說要幫助我變強，我說等我想到方法就來找您，於是這就來了。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "虧你找得到！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1908, "我雖然弱小，一點機靈還是有的。後來我自己琢磨著，想出了個法子……"));
        }

        GameTalk.ShowQuestMenu(4014);
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1908, "請您幫我找些跟我力量差不多的精怪，我天天跟牠們對著練功，一定就能練得厲害些。能請您幫忙嗎？"));
        // The request details are spoken only after AddQuest, so a refusal never hears them.
        if (GameTalk.IsGetQuest())
        {
            GameTalk.AddQuest(4014);
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "好！不過你想要甚麼樣的精怪呢？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1908, "嗯……旋龜吧。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "沒問題。等我帶旋龜來吧！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1908, "請您務必快點，因為在那之前，我很可能又要被欺負了……"));
        }
        else
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "總覺得這樣有點怪……我不覺得這樣做是好的，還是算了吧。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1908, "您不幫我，還有誰能幫我呢？唉……"));
            if (!GameTalk.GetFlag(4909))
            {
                GameTalk.FlagON(4909);
            }
        }

        GameTalk.StartTalk(false);
        yield return null;
    }
    //--------------------------------------------------------------
    public IEnumerator RunQuest()
    {
        GameTalk.StartTalk(true);

        // RunQuest has no condition and reads no flags; it repeats the same three lines on every
        // call while the quest is active.
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1908, "請問您找來了跟我練功的旋龜了嗎？"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "不，還沒有。我過陣子再來。"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1908, "請您務必快點，因為在那之前，我很可能又要被欺負了……"));

        GameTalk.StartTalk(false);
        yield return null;
    }
    //--------------------------------------------------------------
    public IEnumerator ReportQuest()
    {
        GameTalk.StartTalk(true);

        yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "這裡有一隻旋龜，你們好好切磋啊。"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1908, "好，我不會辜負您的。呵呵～"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "不過，你練完了之後，這精怪怎麼辦？"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1908, "我……我會讓牠離開……呵呵。啊，請收下這禮物。"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "那你們慢聊，我先走了。"));

        // FinishQuest is the only state change in ReportQuest; nothing here checks or removes an
        // item.
        GameTalk.FinishQuest(4014);

        GameTalk.StartTalk(false);
        yield return null;
    }

}
