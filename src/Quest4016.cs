/*
 * Runs the dialogue for quest 4016 with role 1908, following the same structure as Quest4014. Flag
 * 4910 gates the opening lines and is set only on refusal. Acceptance adds the quest, RunQuest
 * repeats a fixed reminder, and ReportQuest plays the handover and finishes the quest. No branch
 * depends on other quests' flags.
 */
using UnityEngine;
using System.Collections;
/// <summary>
/// X婉渔幼鹿
/// </summary>
public class Quest4016 : MonoBehaviour
{
    //--------------------------------------------------------------
    public IEnumerator GiveQuest()
    {
        GameTalk.StartTalk(true);

        // The four opening lines play only while 4910 is off, and a refusal turns it on.
        if (!GameTalk.GetFlag(4910))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "咦？你又出現在這了！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1908, "我是特地來跟您道謝的。有您幫我找精怪練功，我本事可越來越好啦。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "這樣啊，那真是恭喜了！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1908, "不過，旋龜已經不是我的對手了。我需要力量更強大的精怪……"));
        }

        GameTalk.ShowQuestMenu(4016);
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1908, "如果方便的話，您可以再幫我帶一隻狐精來嗎？"));
        if (GameTalk.IsGetQuest())
        {
            GameTalk.AddQuest(4016);
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "可以啊，我找到就帶來給你。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1908, "太謝謝您了。不過還是請您快點，不然我又要被欺負了……"));
        }
        else
        {
            // On refusal the quest is not added, so offering it again runs GiveQuest once more,
            // now without the opening lines.
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "接下來還是靠你自己吧，我也沒辦法一直幫你下去。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1908, "哎，好人做到底啊，求您了……"));
            if (!GameTalk.GetFlag(4910))
            {
                GameTalk.FlagON(4910);
            }
        }

        GameTalk.StartTalk(false);
        yield return null;
    }
    //--------------------------------------------------------------
    public IEnumerator RunQuest()
    {
        GameTalk.StartTalk(true);

        yield return StartCoroutine(GameTalk.WaitTalkMsg(1908, "請問您找來了跟我練功的狐精了嗎？"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "不，還沒有。我過陣子再來。"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1908, "請您務必快點，因為在那之前，我很可能又要被欺負了……"));

        GameTalk.StartTalk(false);
        yield return null;
    }
    //--------------------------------------------------------------
    public IEnumerator ReportQuest()
    {
        GameTalk.StartTalk(true);

        yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "這是我給你找來的狐精，你好好跟牠練功吧。"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1908, "多謝您，這樣我本事會越來越好的……呵呵，這禮物請您收下……"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "那你們慢練，我先走一步。"));

        // FinishQuest comes after all report lines, so the quest completes only once the last line
        // has finished waiting.
        GameTalk.FinishQuest(4016);

        GameTalk.StartTalk(false);
        yield return null;
    }
}
