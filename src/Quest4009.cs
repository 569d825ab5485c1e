/*
 * Runs the dialogue that offers and settles quest 4009, a one-question argument between roles 1906
 * and 1907. GiveQuest plays the talk, shows the quest menu and, on acceptance, adds the quest and
 * runs ShowPage1. ShowPage1 records the answer in story flags and finishes the quest. Flag 4946 is
 * shared between the two paths: a refusal sets it, and it then skips the opening exchange.
 * RunQuest and ReportQuest only open and close the talk.
 */
using UnityEngine;
using System.Collections;
/// <summary>
/// 主線 轉生之誓4-2  X武戊
/// </summary>
public class Quest4009 : MonoBehaviour
{
    //--------------------------------------------------------------
    public IEnumerator GiveQuest()
    {
        GameTalk.StartTalk(true);

        // Flag 4946 is only set by a refusal below, so the two roles face each other and argue
        // only until the quest has been turned down once; later visits go straight to the
        // confrontation.
        if (!GameTalk.GetFlag(4946))
        {
            GameTalk.FaceRoleDir(1906, 1907, 300, 0, 0);
            GameTalk.FaceRoleDir(1907, 1906, 300, 0, 0);
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1906, "我覺得亡靈鎧甲比較厲害，你不覺得會走路的鎧甲嚇都嚇死人嗎？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1907, "會走路的屍體才嚇人！乾麑子才是最厲害的妖物！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1906, "為什麼你總是跟我唱反調？你到底個性有沒有問題啊？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1907, "你總是罵人，你才有問題，大大的問題。"));
        }

        // Passing -1 as the target turns both roles toward role id -1, the same id that speaks the
        // reply lines.
        GameTalk.FaceRoleDir(1906, -1, 300, 0, 0);
        GameTalk.FaceRoleDir(1907, -1, 300, 0, 0);
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1906, "你！又是你！你又來偷聽我們說話了！"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "你以為我想聽嗎？"));
        // The quest menu is shown first, and IsGetQuest is read only after the following line has
        // finished waiting, so the answer is checked after this line is dismissed.
        GameTalk.ShowQuestMenu(4009);
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1907, "快幫我們主持公道，快告訴我們，你覺得亡靈鎧甲厲害還是乾麑子厲害！"));

        if (GameTalk.IsGetQuest())
        {
            GameTalk.AddQuest(4009);
            yield return StartCoroutine(ShowPage1());
        }
        else
        {

            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "你們真是太無聊了，一天到晚在那邊討論一些無聊的事，我要走了。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1906, "哪會無聊！是你沒有熱情的心！這世間的少年人喔，我看是沒救了！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1907, "是啊！欸！如今這些少年人喔……真是一點用都沒有！"));
            // The guard sets 4946 once; on later refusals it is already on and nothing changes.
            if (!GameTalk.GetFlag(4946))
            {
                GameTalk.FlagON(4946);
            }

        }

        GameTalk.StartTalk(false);
        yield return null;
    }

    /// <summary>
    /// Reached only from GiveQuest after acceptance. If the selection id is neither 1 nor 2, no
    /// flag is set and FinishQuest is not called.
    /// </summary>
    public IEnumerator ShowPage1()
    {
        GameTalk.SetTalkSelectText(1, "亡靈鎧甲！");
        GameTalk.SetTalkSelectText(2, "乾……乾麑子！");
        yield return StartCoroutine(GameTalk.ShowTalkSelectMenu("哪個比較厲害？"));
        int select = GameTalk.GetTalkSelectID();

        if (select == 1)
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "亡靈鎧甲！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1906, "果然好眼光！是嘛！亡靈鎧甲多威風，死得多有魄力！哪是乾麑子那種乾屍比得上的？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1907, "哼，如果我在路上遇到亡靈鎧甲，我一定不會被它嚇到。一定不會！"));

            // 4937 is set before the check, so GetFlag(4937) is always true here. The result
            // depends only on 4935, which this class reads but never sets. Example: with 4935 on,
            // choosing 1 turns on 4937 and 4941; with it off, only 4937 is turned on. Quest4010
            // later reads 4941.
            GameTalk.FlagON(4937);
            if (GameTalk.GetFlag(4935) && GameTalk.GetFlag(4937))
            {
                GameTalk.FlagON(4941);
            }

            yield return StartCoroutine(GameTalk.WaitTalkMsg(1906, "你不會，我會！虧得你公正，支持我。多謝你，請收下我的謝禮！"));
            GameTalk.FinishQuest(4009);
        }
        else if (select == 2)
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "乾……乾麑子！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1907, "這人也說乾麑子厲害！也是呢，據說乾麑子經過充分乾燥，果然是有模有樣的啊！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1906, "亡靈鎧甲不用乾燥也很厲害，贏了！"));

            // The same pattern as choice 1: 4938 is already on at the check, so 4942 follows 4936
            // alone. Quest4010 reads 4942 to decide its second fight branch.
            GameTalk.FlagON(4938);
            if (GameTalk.GetFlag(4936) && GameTalk.GetFlag(4938))
            {
                GameTalk.FlagON(4942);
            }

            yield return StartCoroutine(GameTalk.WaitTalkMsg(1907, "別理他。要不是你幫忙，這傢伙肯定還不服氣呢。這些東西就送給你吧！"));
            GameTalk.FinishQuest(4009);
        }
    }
    //--------------------------------------------------------------
    public IEnumerator RunQuest()
    {
        // No dialogue at this stage; the talk state is only opened and closed.
        GameTalk.StartTalk(true);

        GameTalk.StartTalk(false);
        yield return null;
    }
    //--------------------------------------------------------------
    public IEnumerator ReportQuest()
    {
        GameTalk.StartTalk(true);

        GameTalk.StartTalk(false);
        yield return null;
    }
}
