/*
 * Runs the dialogue for quest 4012 with role 1908. GiveQuest asks for help and either adds the
 * quest or, on refusal, sets flag 4907, which skips the opening lines on later offers. RunQuest
 * plays a fixed waiting exchange. ReportQuest plays the handover lines and finishes the quest.
 * None of these methods checks item counts.
 */
using UnityEngine;
using System.Collections;
/// <summary>
///  X婉渔幼鹿 將止血草送給牠
/// </summary>
public class Quest4012 : MonoBehaviour
{
    //--------------------------------------------------------------
    public IEnumerator GiveQuest()
    {
        GameTalk.StartTalk(true);

        // Flag 4907 is set only in the refusal branch below, so the two opening lines play until
        // the quest is turned down once.
        if (!GameTalk.GetFlag(4907))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1908, "哎唷……我這次……活不了了嗎？好疼啊……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "你沒事吧？"));
        }

        GameTalk.ShowQuestMenu(4012);
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1908, "我……傷得很重……這位好心人，您能不能給我一根止血草，好讓我治傷？"));
        if (GameTalk.IsGetQuest())
        {
            GameTalk.AddQuest(4012);
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "止血草？當然沒問題。你等等，我找找看。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1908, "謝……謝謝您……"));
        }
        else
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "妖怪跟人不一樣吧？我看我們的藥你是用不了的。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1908, "這樣嗎……打擾您了……"));
            if (!GameTalk.GetFlag(4907))
            {
                GameTalk.FlagON(4907);
            }
        }

        GameTalk.StartTalk(false);
        yield return null;
    }
    //--------------------------------------------------------------
    public IEnumerator RunQuest()
    {
        GameTalk.StartTalk(true);

        yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "我現在身上還沒有止血草，晚點拿來給你。"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1908, "嗯……請您快點……謝謝……"));

        GameTalk.StartTalk(false);
        yield return null;
    }
    //--------------------------------------------------------------
    public IEnumerator ReportQuest()
    {
        GameTalk.StartTalk(true);

        yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "你的止血草。"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1908, "謝謝您給我藥治傷。雖然我妖小力微，但等我好了，一定會好好報答您的！"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "你把傷養好就行，不用說報答甚麼的。"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1908, "至少這份小東西，請您收下吧！"));


        // FinishQuest is the only state change in ReportQuest; the dialogue before it is fixed
        // text with no branches.
        GameTalk.FinishQuest(4012);

        GameTalk.StartTalk(false);
        yield return null;
    }
    
}
