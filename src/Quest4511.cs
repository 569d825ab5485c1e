/*
 * Runs quest 4511, in which a character asks for fifty flawless feathers. When flag 18038 is on,
 * GiveQuest jumps straight to the offer in oooo. Otherwise it plays an opening and a two-choice
 * question: the first choice leads to oooo, and the second leads to fight 753, after which item
 * 1582 is given and the quest is added and failed at once. oooo shows the quest menu. On
 * acceptance it adds the quest, sets flag 18037 and reveals roles 6509 to 6518, and on refusal it
 * sets flag 18038.
 */
using UnityEngine;
using System.Collections;
//ID:4511
//NAME:無瑕的羽毛
public class Quest4511 : MonoBehaviour
{
    public IEnumerator GiveQuest()
    {
        GameTalk.StartTalk(true);

        // Flag 18038 is turned on only by a refusal in oooo, so after one refusal later visits
        // skip both the opening and the question.
        if (GameTalk.GetFlag(18038))
        {
            yield return StartCoroutine(oooo());
        }
        else
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(2511, "……"));

            yield return StartCoroutine(GameTalk.WaitTalkMsg(GameTalk.PLAYER, "……"));

            yield return StartCoroutine(GameTalk.WaitTalkMsg(2511, "……"));

            yield return StartCoroutine(GameTalk.WaitTalkMsg(GameTalk.PLAYER, "呃……"));

            yield return StartCoroutine(GameTalk.WaitTalkMsg(2511, "欸……"));

            yield return StartCoroutine(GameTalk.WaitTalkMsg(GameTalk.PLAYER, "嗯……？"));

            yield return StartCoroutine(GameTalk.WaitTalkMsg(2511, "你知道初音嗎？"));

            GameTalk.SetTalkSelectText(1, "喔喔！！知道！！我超愛的！！");
            GameTalk.SetTalkSelectText(2, "知道啊，不就是個軟體嗎？");
            yield return StartCoroutine(GameTalk.ShowTalkSelectMenu("初音？那是……"));

            // Only IDs 1 and 2 are handled. Any other value falls through to StartTalk(false) with
            // no quest change.
            int select = GameTalk.GetTalkSelectID();
            if (select == 1)
            {
                yield return StartCoroutine(GameTalk.WaitTalkMsg(GameTalk.PLAYER, "喔喔！！知道！！我超愛的！！"));

                yield return StartCoroutine(GameTalk.WaitTalkMsg(2511, "喔喔喔！！你是我的朋友！！"));

                yield return StartCoroutine(oooo());
            }
            else if (select == 2)
            {
                yield return StartCoroutine(GameTalk.WaitTalkMsg(GameTalk.PLAYER, "知道啊，不就是個軟體嗎？"));

                yield return StartCoroutine(GameTalk.WaitTalkMsg(2511, "你是想跟我決鬥嗎？"));

                yield return StartCoroutine(GameTalk.WaitTalkMsg(GameTalk.PLAYER, "怕你不成？來啊！"));

                // The message is closed before CallFight, and WaitFightOver is awaited afterwards,
                // so the lines below play only once the fight has ended.
                GameTalk.CloseTalkMsg();
                yield return StartCoroutine(GameTalk.CallFight(753));
                yield return StartCoroutine(GameTalk.WaitFightOver());
                GameTalk.LockPlayer(true);

                yield return StartCoroutine(GameTalk.WaitTalkMsg(2511, "可惡……算你厲害！"));

                GameTalk.AddItem(1582, 1, true);

                // Adding and then failing the quest in one step means this path never reaches the
                // menu in oooo, never sets flag 18037 and never reveals the roles.
                GameTalk.AddQuest(4511);
                GameTalk.FailQuest(4511);
            }
        }

        GameTalk.StartTalk(false);
        yield return null;
    }

    /// <summary>
    /// oooo makes no StartTalk calls of its own. It runs inside the talk opened by GiveQuest, which
    /// closes that talk after oooo returns.
    /// </summary>
    public IEnumerator oooo()
    {
        GameTalk.ShowQuestMenu(4511);

        yield return StartCoroutine(GameTalk.WaitTalkMsg(2511, "做軒陸做到頭髮快掉光了，可以幫我收集五十根「無瑕的羽毛」讓我做假髮嗎？？如果你幫我帶來的話，我會給你好東西喔！"));

        if (GameTalk.IsGetQuest())
        {
            GameTalk.AddQuest(4511);
            yield return StartCoroutine(GameTalk.WaitTalkMsg(GameTalk.PLAYER, "五十根「無瑕的羽毛」是吧？包在我身上，你等著吧！"));

            yield return StartCoroutine(GameTalk.WaitTalkMsg(2511, "等你拿來了！！"));

            GameTalk.FlagON(18037);

            // The ten roles, 6509 through 6518, are unhidden and have their colliders re-enabled
            // only on acceptance.
            GameTalk.HideRole(6509, false);
            GameTalk.SetNoCollider(6509, false);
            GameTalk.HideRole(6510, false);
            GameTalk.SetNoCollider(6510, false);
            GameTalk.HideRole(6511, false);
            GameTalk.SetNoCollider(6511, false);
            GameTalk.HideRole(6512, false);
            GameTalk.SetNoCollider(6512, false);
            GameTalk.HideRole(6513, false);
            GameTalk.SetNoCollider(6513, false);
            GameTalk.HideRole(6514, false);
            GameTalk.SetNoCollider(6514, false);
            GameTalk.HideRole(6515, false);
            GameTalk.SetNoCollider(6515, false);
            GameTalk.HideRole(6516, false);
            GameTalk.SetNoCollider(6516, false);
            GameTalk.HideRole(6517, false);
            GameTalk.SetNoCollider(6517, false);
            GameTalk.HideRole(6518, false);
            GameTalk.SetNoCollider(6518, false);
        }
        else
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(GameTalk.PLAYER, "朋友？我跟你沒這麼熟吧？甚麼「無瑕的羽毛」？你自己找去吧！別跟我套近乎！"));

            yield return StartCoroutine(GameTalk.WaitTalkMsg(2511, "嗚，你怎麼這樣！！"));
            if (!GameTalk.GetFlag(18038))
            {
                GameTalk.FlagON(18038);
            }
        }
    }

    public IEnumerator RunQuest()
    {
        GameTalk.StartTalk(true);
        yield return StartCoroutine(GameTalk.WaitTalkMsg(2511, "快幫我找羽毛啊！！我需要假髮啊！！"));
        GameTalk.StartTalk(false);
        yield return null;
    }

    public IEnumerator ReportQuest()
    {
        GameTalk.StartTalk(true);

        yield return StartCoroutine(GameTalk.WaitTalkMsg(2511, "喔喔！！這些「無瑕的羽毛」我就收下了！！太好了！！我的朋友，我要給你的這個是初音的最愛，相信你一定也能了解它的珍貴，我知道你一定會好好使用它的！！"));

        // Flag 18035 is set before FinishQuest is called.
        GameTalk.FlagON(18035);
        GameTalk.FinishQuest(4511);

        GameTalk.StartTalk(false);
        yield return null;
    }
}
