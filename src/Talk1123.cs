/*
 * Plays a conversation between speaker 1123 and speaker -1, picking one of five scripts from flags
 * 1654, 1758, 1808 and 1951. Two branches go beyond dialogue. The 1808 branch grants one-time
 * favorability gains when flags 3 and 4 are set. The 1951 branch sets flag 4461. Flag 1808 is only
 * consulted once 1654 and 1758 are set, so 1808 alone with 1758 unset still plays the second
 * script.
 */
using System.Collections;
using UnityEngine;

public class Talk1123 : MonoBehaviour
{
    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);	//顯示對話框

        if (!GameTalk.GetFlag(1654))
        {
            // 為了清兒姑娘，我要賺到最多的銅貝，讓她過好日子！
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1123, "為了清兒姑娘，我要賺到最多的銅貝，讓她過好日子！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "清兒姑娘？"));
            //連清兒姑娘都不知道？她可是朝歌最出名的美女，為了她，我甚麼都願意做。
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1123, "連清兒姑娘都不知道？她可是朝歌最出名的美女，為了她，我甚麼都願意做。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "居然為女人甚麼都願意做？真沒男子氣概！"));
            // This call is not awaited, so StartTalk(false) runs right after it returns.
            GameTalk.PartnerTalkMsg(4028, 0.5f);
        }
        else if (GameTalk.GetFlag(1654) && !GameTalk.GetFlag(1758))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1123, "清兒如此的美貌，我看只有以前的妲己，才能比美吧！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "你要拿她跟妲己比嗎？妲己死得很慘耶！"));
            //我說的是容貌，誰說要比遭遇了！
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1123, "我說的是容貌，誰說要比遭遇了！"));
        }
        else if (GameTalk.GetFlag(1758) && !GameTalk.GetFlag(1808))
        {
            // Needs 1758 set and 1808 unset. The next branch takes over once 1808 is set.
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1123, "清兒平時恬靜婉約，一旦遇到需要幫助的人，又十分親切！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "你的意思是說，她平常對人不親切囉？ "));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1123, "我哪是這樣說？我是指她對弱者格外親切！話都不會聽！"));
        }
        else if (GameTalk.GetFlag(1808) && !GameTalk.GetFlag(1951))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1123, "清兒溫柔善良，我初次見到她時，她正扶著一個有殘疾的老兵過大街……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "這樣你就喜歡她啦？"));
            //怎麼不喜歡？她美麗、心地又好，不喜歡她要喜歡誰？
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1123, "怎麼不喜歡？她美麗、心地又好，不喜歡她要喜歡誰？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "心地好是其次，外貌好才是第一吧？"));
            // Called after the last awaited line and before the partner line and rewards.
            GameTalk.CloseTalkMsg();
            // Both flag 3 and flag 4 must be set. If either is missing, the branch ends after the
            // dialogue with no partner line or gain.
            if (GameTalk.GetFlag(3) && GameTalk.GetFlag(4))
            {
                GameTalk.PartnerTalkMsg(4029, 0.5f);
                // Flag 8029 limits the gains to one time. On later visits the partner line still
                // plays but nothing is added.
                if (!GameTalk.GetFlag(8029))
                {
                    // The flag is set before the additions, so the gains are marked as given
                    // before any later yield.
                    GameTalk.FlagON(8029);
                    // Adds four favorability changes of 10 each, one per call, with the argument
                    // pairs (1,4), (3,4), (3,1) and (5,3).
                    GameTalk.AddFavorability(1, 4, 10);
                    GameTalk.AddFavorability(3, 4, 10);
                    GameTalk.AddFavorability(3, 1, 10);
                    GameTalk.AddFavorability(5, 3, 10);
                    //增加關係值報告
                    yield return StartCoroutine(GameTalk.WaitTime(1));
                    // Four awaited system messages follow a one-unit wait, matching the four
                    // additions above. Message 95003 is shown twice in a row.
                    yield return StartCoroutine(GameTalk.ShowSystemMsg(95003, true));
                    yield return StartCoroutine(GameTalk.ShowSystemMsg(95003, true));
                    yield return StartCoroutine(GameTalk.ShowSystemMsg(95013, true));
                    yield return StartCoroutine(GameTalk.ShowSystemMsg(95011, true));
                }
            }
        }
        else if (GameTalk.GetFlag(1951))
        {
            // Any state with 1951 set comes here once the earlier tests fail.
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1123, "像清兒這樣的好女孩，竟然答應嫁給我！我怎麼會有這樣的福氣啊？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "你要覺得沒福氣，也可以不娶她啊！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1123, "胡說甚麼！我只是因為她為我做的事，心裡萬分感動才說這些話的！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "她做了甚麼事？"));
            //我跟她說，這幾日要回家，幫我母親請疾醫看病。她竟然給我好幾串銅貝，讓我當路費！
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1123, "我跟她說，這幾日要回家，幫我母親請疾醫看病。她竟然給我好幾串銅貝，讓我當路費！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "她家裡很富裕嗎？"));
            //不富裕！她是把妝奩賣了，換成銅貝給我，讓我可以快點趕回家見母親！
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1123, "不富裕！她是把妝奩賣了，換成銅貝給我，讓我可以快點趕回家見母親！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "沒想到，她人的確不錯，恭喜你啊。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1123, "我現在真是全朝歌最幸福的男人！"));
            // The guard makes FlagON run only the first time. Later visits replay the dialogue
            // without calling it.
            if (!GameTalk.GetFlag(4461)) { GameTalk.FlagON(4461); }
        }

        // Reached by every branch, including after the reward messages.
        GameTalk.StartTalk(false);	//關閉對話框

        yield return null;
    }

    /// <summary>
    /// Only yields once.
    /// </summary>
    public IEnumerator DoRangeTalk()
    {
        yield return null;
    }
}
