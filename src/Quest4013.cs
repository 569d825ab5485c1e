/*
 * Runs the dialogue for quest 4013 with role 1908, built like Quest4012 with its own gate flag,
 * 4908. GiveQuest offers the quest, adding it on acceptance or setting 4908 on refusal. RunQuest
 * plays a fixed reminder. ReportQuest plays the closing exchange, turns on flag 4856 and finishes
 * the quest. No method here reads 4856.
 */
using UnityEngine;
using System.Collections;
/// <summary>
/// X婉渔幼鹿
/// </summary>
public class Quest4013 : MonoBehaviour
{
    //--------------------------------------------------------------
    public IEnumerator GiveQuest()
    {
        GameTalk.StartTalk(true);

        // 4908 gates the three opening lines and is set only by a refusal, so a declined offer
        // skips straight to the quest menu next time.
        if (!GameTalk.GetFlag(4908))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1908, "哎唷……難道……我這次真的死定了嗎？好痛……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "又是你？怎麼又弄了一身傷？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1908, "我……我……哎唷……"));
        }

        GameTalk.ShowQuestMenu(4013);
        yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "撐著點！（看他這樣下去，只怕活不了，要不要給他金創藥救傷呢？）"));
        if (GameTalk.IsGetQuest())
        {
            GameTalk.AddQuest(4013);
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "好在你遇到我，這傷吃個金創藥就能好。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1908, "真……真的嗎……那……請您快給我……謝謝……"));
        }
        else
        {
            // The refusal branch has a single line, unlike the other files, and then sets the gate
            // flag once.
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（牠傷勢太重，看來是活不了，救了不過是拖著牠一命，反而讓牠受更多苦……）"));
            if (!GameTalk.GetFlag(4908))
            {
                GameTalk.FlagON(4908);
            }
        }

        GameTalk.StartTalk(false);
        yield return null;
    }
    //--------------------------------------------------------------
    public IEnumerator RunQuest()
    {
        GameTalk.StartTalk(true);

        yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "我現在身上還沒有金創藥，晚點拿來給你。"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1908, "嗯……等您拿來了……謝謝……"));
        
        GameTalk.StartTalk(false);
        yield return null;
    }
    //--------------------------------------------------------------
    public IEnumerator ReportQuest()
    {
        GameTalk.StartTalk(true);

        yield return StartCoroutine(GameTalk.WaitTalkMsg(1908, "謝謝您，要是沒遇到您，我可就完蛋了。"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "你為什麼老是受重傷？到底是怎麼了？"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1908, "還不就是我生得弱小，這附近的精怪全都拿我打著玩，牠們出手又重，我快撐不下去了……"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "欺人……欺妖太甚！是哪些精怪打你，我決不輕饒。"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1908, "謝謝您的好意，不過我本來就弱，牠們不找我還找誰呢？您真要幫我，就讓我變得厲害一點，自然沒妖來欺負我了。"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "那要怎麼做？"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1908, "現下我也想不出法子，讓我想想。等我想到了，再去找您……這份禮物先送給您吧。"));
        // 4856 is turned on before FinishQuest, so the flag is already set when the quest
        // completes.
        GameTalk.FlagON(4856);

        GameTalk.FinishQuest(4013);

        GameTalk.StartTalk(false);
        yield return null;
    }
}
