/*
 * Runs the dialogue that offers and settles quest 4010, the second argument between roles 1906 and
 * 1907. GiveQuest follows the same shape as Quest4009: an intro gated by flag 4947, the quest
 * menu, then acceptance into ShowPage1 or refusal that sets 4947. ShowPage1 records the choice and
 * checks it against flags 4941 and 4942 set by Quest4009. A matching streak leads to a fight, a
 * closing scene and achievement 157; otherwise the quest finishes with short thanks. RunQuest
 * replays ShowPage1, so the choice can be offered again while the quest is active.
 */
using UnityEngine;
using System.Collections;
/// <summary>
/// 主線 轉生之誓4-3  X繁乙
/// </summary>
public class Quest4010 : MonoBehaviour
{
    //--------------------------------------------------------------
    public IEnumerator GiveQuest()
    {
        GameTalk.StartTalk(true);

        // 4947 is set only by a refusal further down, so the argument intro plays only until the
        // first refusal.
        if (!GameTalk.GetFlag(4947))
        {
            GameTalk.FaceRoleDir(1906, 1907, 300, 0, 0);
            GameTalk.FaceRoleDir(1907, 1906, 300, 0, 0);
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1906, "娶妾就是要娶雪女這種的，白皙、美麗、冷冰冰……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1907, "是啊，冷得你晚上吱吱叫！還是蠶女好，還能幫我織布呢，多好用。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1906, "你不懂欣賞美！要好用作啥？女人就是拿來陪的……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1907, "唷，拿來陪哩，你不也是在用嗎？嘿嘿……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（這兩個人話題真是越來越……）"));
        }

        GameTalk.FaceRoleDir(1906, -1, 300, 0, 0);
        GameTalk.FaceRoleDir(1907, -1, 300, 0, 0);
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1906, "又是－－"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1907, "你！"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "真不幸，非得從這邊路過不可。"));
        GameTalk.ShowQuestMenu(4010);
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1906, "快快快，快說說你的看法。你覺得雪女好還是蠶女好？"));

        // Acceptance adds quest 4010 before ShowPage1 runs, so the quest is already active if the
        // choice menu ends without a 1 or 2.
        if (GameTalk.IsGetQuest())
        {
            GameTalk.AddQuest(4010);
            yield return StartCoroutine(ShowPage1());
        }
        else
        {

            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "我懶得理你們。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1906, "嘖，毛都還沒長齊，果真不懂我們在聊什麼。少年人就是不懂事！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1907, "是啊！如今這些少年人喔……真是一點用都沒有！"));
            if (!GameTalk.GetFlag(4947))
            {
                GameTalk.FlagON(4947);
            }

        }

        GameTalk.StartTalk(false);
        yield return null;
    }

    /// <summary>
    /// Called from GiveQuest and from RunQuest. Every path that reaches FinishQuest goes through
    /// choice 1 or 2. Any other selection id returns without setting a flag, and the quest stays
    /// active for RunQuest to ask again.
    /// </summary>
    public IEnumerator ShowPage1()
    {
        GameTalk.SetTalkSelectText(1, "雪女！");
        GameTalk.SetTalkSelectText(2, "蠶女！");
        yield return StartCoroutine(GameTalk.ShowTalkSelectMenu("哪個比較好？"));
        int select = GameTalk.GetTalkSelectID();

        if (select == 1)
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "雪女！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1906, "吶！這人都說了是雪女好，如果我有一個雪女，我要叫她小雪！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1907, "……你到底有沒有創意呀……"));

            // 4939 is turned on before the test, so the branch depends on 4941. Quest4009 sets
            // 4941 only when 4935 and 4937 are both on. Example: 4935 on, choice 1 in Quest4009,
            // then choice 1 here gives 4941, 4939 and 4943, which leads into the fight with 525.
            GameTalk.FlagON(4939);
            if (GameTalk.GetFlag(4941) && GameTalk.GetFlag(4939))
            {
                GameTalk.FlagON(4943);
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1907, "我受不了了！為何你每次都選他！？"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "呃，巧合？"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1907, "你一定是對我有意見！我不高興了！啊啊，可惡……"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1907, "我要讓玉兒代替我來懲罰你！！"));

                // The open message is closed before CallFight, and the coroutine waits on
                // WaitFightOver before any later line. The scene after the fight runs only once
                // the fight has ended.
                GameTalk.CloseTalkMsg();
                yield return StartCoroutine(GameTalk.CallFight(525));
                yield return StartCoroutine(GameTalk.WaitFightOver());

                // After the fight the player is locked, and 4877 is turned on before the closing
                // dialogue. The same two calls appear in the choice-2 fight branch.
                GameTalk.LockPlayer(true);
                GameTalk.FlagON(4877);

                // The roles face each other for the scene, then turn toward -1, then face each
                // other one at a time, matching who speaks next.
                GameTalk.FaceRoleDir(1906, 1907, 300, 0, 0);
                GameTalk.FaceRoleDir(1907, 1906, 300, 0, 0);

                yield return StartCoroutine(GameTalk.WaitTalkMsg(1906, "繁乙，你沒事吧？"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1907, "武戊……我……再……見……"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1906, "不！！你不能死啊！！你死了，我怎麼辦？？"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1907, "再……見……到玉兒……幫我罵她……怎麼就逃跑了……"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "你們現在是在演什麼戲……他從頭到尾躲在那妖物身後，根本沒事好嗎，你看他都還站著……"));

                GameTalk.FaceRoleDir(1906, -1, 300, 0, 0);
                GameTalk.FaceRoleDir(1907, -1, 300, 0, 0);
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1907, "你手下留情了？謝謝……謝謝你……"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1906, "謝謝你！對我最好的朋友這樣好！謝謝！"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（他們在想什麼，我已經無法理解了，也不想理解……）"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1906, "為了感謝你，請務必收下這些禮物！"));
                GameTalk.FaceRoleDir(1906, 1907, 300, 0, 0);
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1906, "繁乙，我以後再也不會對你唱反調了……"));
                GameTalk.FaceRoleDir(1907, 1906, 300, 0, 0);
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1907, "武戊……"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "………………"));

                // Both fight branches grant achievement 157 before FinishQuest. Whichever streak
                // triggers the fight, the achievement id is the same.
                GameTalk.AddAchievement(157);
                GameTalk.FinishQuest(4010);
            }
            else
            {
                // The non-fight branch still calls FinishQuest, so quest 4010 completes on either
                // outcome of choice 1.
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1906, "不管怎樣，多謝你的支持！請收下我的謝禮！"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（以後從遠處望見這兩人，一定要避得遠遠地……）"));
                GameTalk.FinishQuest(4010);
            }
        }
        else if (select == 2)
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "蠶女！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1907, "是不是？是不是？人家都說蠶女好！如果我有一個蠶女，我要叫她玉兒，因為長得跟玉一樣美麗……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1906, "……纏著個馬頭，最好看得出來長得跟玉一樣美麗！"));

            // This mirrors choice 1 with the roles swapped. 4940 is set first, so GetFlag(4940) is
            // always true, and 4944 and the fight depend on 4942 from Quest4009 choice 2, which
            // itself needs 4936.
            GameTalk.FlagON(4940);
            if (GameTalk.GetFlag(4940) && GameTalk.GetFlag(4942))
            {
                GameTalk.FlagON(4944);
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1906, "我受不了了！為何你每次都選他！？"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "呃，巧合？"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1906, "你一定是對我有意見！我好憤怒啊！啊啊，可惡……"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1906, "我要讓小雪代替我來懲罰你！！"));

                GameTalk.CloseTalkMsg();
                // Fight 524 here against 525 in choice 1. Apart from the fight id, the set flag
                // and the swapped speaker ids, the scene repeats the choice-1 branch.
                yield return StartCoroutine(GameTalk.CallFight(524));
                yield return StartCoroutine(GameTalk.WaitFightOver());

                GameTalk.LockPlayer(true);
                GameTalk.FlagON(4877);

                GameTalk.FaceRoleDir(1906, 1907, 300, 0, 0);
                GameTalk.FaceRoleDir(1907, 1906, 300, 0, 0);

                yield return StartCoroutine(GameTalk.WaitTalkMsg(1907, "武戊，你沒事吧？"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1906, "繁乙……我……再……見……"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1907, "不！！你不能死啊！！你死了，我怎麼辦？？"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1906, "再……見……到小雪……幫我罵她……怎麼就逃跑了……"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "你們現在是在演什麼戲……他從頭到尾躲在那妖物身後，根本沒事好嗎，你看他都還站著……"));

                GameTalk.FaceRoleDir(1906, -1, 300, 0, 0);
                GameTalk.FaceRoleDir(1907, -1, 300, 0, 0);
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1906, "你手下留情了？謝謝……謝謝你……"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1907, "謝謝你！對我最好的朋友這樣好！謝謝！"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（他們在想什麼，我已經無法理解了，也不想理解……）"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1907, "為了感謝你，請務必收下這些禮物！"));
                GameTalk.FaceRoleDir(1907, 1906, 300, 0, 0);
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1907, "武戊，我以後再也不會對你唱反調了……"));
                GameTalk.FaceRoleDir(1906, 1907, 300, 0, 0);
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1906, "繁乙……"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "………………"));

                GameTalk.AddAchievement(157);
                GameTalk.FinishQuest(4010);
            }
            else
            {
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1907, "有的蠶女臉可能有受傷，才需要裹馬皮，不過有的也沒有啦……謝謝你，這些東西就送給你吧！"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（以後從遠處望見這兩人，一定要避得遠遠地……）"));
                GameTalk.FinishQuest(4010);
            }
        }
    }
    //--------------------------------------------------------------
    public IEnumerator RunQuest()
    {
        // While the quest is active, talking again reopens the talk state and reruns ShowPage1. A
        // player who accepted but left the menu without choosing 1 or 2 gets the question again
        // here.
        GameTalk.StartTalk(true);

        yield return StartCoroutine(ShowPage1());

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
