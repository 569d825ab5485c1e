/*
 * Has a single speaker, 1124, deliver one of four monologues picked by flags 1654, 1808 and 1951.
 * Flag 1758 is not tested. The 1808 branch can grant one-time favorability gains when flags 3 and
 * 4 are set, and the 1951 branch sets flag 4478. The box opens first and closes after the chosen
 * branch.
 */
using System.Collections;
using UnityEngine;

public class Talk1124 : MonoBehaviour
{
    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);	//顯示對話框

        // With 1654 set, flag 1808 alone decides between the second and third scripts.
        if (!GameTalk.GetFlag(1654))
        {
            // 據說朝歌美女，以晴兒為首。
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1124, "據說朝歌美女，以晴兒為首。"));
            //我便是聽聞她朝歌美人的名聲，不遠千里趕來這裡。
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1124, "我便是聽聞她朝歌美人的名聲，不遠千里趕來這裡。"));
            //可惜我來朝歌多日，竟一眼也沒瞧見那個晴兒姑娘……
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1124, "可惜我來朝歌多日，竟一眼也沒瞧見那個晴兒姑娘……"));
        }
        else if (GameTalk.GetFlag(1654) && !GameTalk.GetFlag(1808))
        {
            //我終於見著了晴兒，她果然與傳聞分毫不差，真是少見的美女啊！
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1124, "我終於見著了晴兒，她果然與傳聞分毫不差，真是少見的美女啊！"));
            //要是能一親晴兒芳澤，該有多好！
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1124, "要是能一親晴兒芳澤，該有多好！"));
            //如果晴兒做我的女人……不知朝歌有多少人會羨慕我！
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1124, "如果晴兒做我的女人……不知朝歌有多少人會羨慕我！"));
        }
        else if (GameTalk.GetFlag(1808) && !GameTalk.GetFlag(1951))
        {
            //那晴兒真是不解世事，我不過耍幾個花招，便教她對我態度一變！
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1124, "那晴兒真是不解世事，我不過耍幾個花招，便教她對我態度一變！"));
            //這樣又美又傻的女子，我若不趁此機會勸誘她，可不是對不起自己嗎？
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1124, "這樣又美又傻的女子，我若不趁此機會勸誘她，可不是對不起自己嗎？"));
            //甚麼朝歌第一美女，原來要弄到手也容易得很哪！
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1124, "甚麼朝歌第一美女，原來要弄到手也容易得很哪！"));
            // Runs after the three awaited lines and before the partner line.
            GameTalk.CloseTalkMsg();
            // Requires both flag 3 and flag 4. Otherwise the branch ends after the dialogue.
            if (GameTalk.GetFlag(3) && GameTalk.GetFlag(4))
            {
                GameTalk.PartnerTalkMsg(4031, 0.5f);
                // Flag 8031 makes the gains one-time. On a repeat visit only the partner line
                // plays.
                if (!GameTalk.GetFlag(8031))
                {
                    // Marked before the additions and before the yields that follow, so the gains
                    // are recorded as given before any message is shown.
                    GameTalk.FlagON(8031);
                    GameTalk.AddFavorability(1, 3, 10);
                    GameTalk.AddFavorability(1, 4, 10);
                    GameTalk.AddFavorability(3, 1, 10);
                    //增加關係值報告
                    yield return StartCoroutine(GameTalk.WaitTime(1));
                    // Three messages follow, awaited in order after a one-unit wait, one for each
                    // of the three additions of 10.
                    yield return StartCoroutine(GameTalk.ShowSystemMsg(95002, true));
                    yield return StartCoroutine(GameTalk.ShowSystemMsg(95003, true));
                    yield return StartCoroutine(GameTalk.ShowSystemMsg(95013, true));
                }
            }
        }
        else if (GameTalk.GetFlag(1951))
        {
            //哈哈，我也沒做甚麼，這晴兒便對我死心踏地的了！
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1124, "哈哈，我也沒做甚麼，這晴兒便對我死心踏地的了！"));
            //想來是朝歌人太敬重那些美女，反而讓她們從未受過男子追求！
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1124, "想來是朝歌人太敬重那些美女，反而讓她們從未受過男子追求！"));
            //甚麼朝歌出名的美女，聽了甜言蜜語，也跟尋常女子相同啊！
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1124, "甚麼朝歌出名的美女，聽了甜言蜜語，也跟尋常女子相同啊！"));
            // FlagON is only called while 4478 is unset. Repeat visits leave it as it is.
            if (!GameTalk.GetFlag(4478)) { GameTalk.FlagON(4478); }
        }

        // Closes the box on every path.
        GameTalk.StartTalk(false);	//關閉對話框

        yield return null;
    }

    /// <summary>
    /// Yields once and does nothing else.
    /// </summary>
    public IEnumerator DoRangeTalk()
    {
        yield return null;
    }
}
