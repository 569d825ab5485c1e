/*
 * Plays a conversation between speakers 1121 and 1122, choosing one of five scripts from flags
 * 1654, 1758, 1951 and 1953. The tests form a cascade where each branch assumes the earlier ones
 * failed, so exactly one branch runs. All lines are awaited between opening and closing the box.
 */
using System.Collections;
using UnityEngine;

public class Talk1121 : MonoBehaviour
{
    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);	//顯示對話框


        if (!GameTalk.GetFlag(1654))
        {
            // 殷侯究竟有甚麼打算沒有？聽聞周國發生了大變動，他也該做點事了吧？
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1121, "殷侯究竟有甚麼打算沒有？聽聞周國發生了大變動，他也該做點事了吧？"));
            //被封殷侯之後，他就沒甚麼建樹。我看，他不見得想復國喔！
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1122, "被封殷侯之後，他就沒甚麼建樹。我看，他不見得想復國喔！"));
        }
        else if (GameTalk.GetFlag(1654) && !GameTalk.GetFlag(1758))
        {
            //我聽說最近朝歌來了個少年，頗受殷侯重用欸！
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1121, "我聽說最近朝歌來了個少年，頗受殷侯重用欸！"));
            //那又怎樣？重用人才，不過是他想把國家治理好，跟復國不相干啦！
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1122, "那又怎樣？重用人才，不過是他想把國家治理好，跟復國不相干啦！"));
            //這倒也是，你看商周兩國，之前交戰死了多少人，殷侯不復國也好！
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1121, "這倒也是，你看商周兩國，之前交戰死了多少人，殷侯不復國也好！"));
            // This is the fourth and last line of the 1654-set, 1758-unset branch.
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1122, "你話說的倒是！可惜復不復國，不是你我說了算，還是要殷侯拿主意！"));
        }
        else if (GameTalk.GetFlag(1758) && !GameTalk.GetFlag(1951))
        {
            // Needs 1758 set and 1951 unset. With 1758 set but 1654 unset, the first branch wins
            // instead.
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1121, "我以為子祿不想復國了，沒想到他似乎是另有安排！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1122, "這話怎麼說？"));
            //他好像跟管叔、蔡叔的交情還不差，這必是有圖謀，要不怎會跟周人往來？
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1121, "他好像跟管叔、蔡叔的交情還不差，這必是有圖謀，要不怎會跟周人往來？"));
        }
        else if (GameTalk.GetFlag(1951) && !GameTalk.GetFlag(1953))
        {
            // Needs 1951 set and 1953 unset. Setting 1953 moves later visits to the final branch.
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1121, "子祿聯合了管叔、蔡叔、霍叔，還有東方諸國，要向周出兵了。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1122, "隔了這些年，子祿總算有所作為了，好！好！"));
        }
        else if (GameTalk.GetFlag(1953))
        {
            // Runs only once 1654, 1758, 1951 and 1953 are all set.
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1121, "子祿這兩年找了許多人才。據說還新封了一位大夫。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1122, "看來子祿真是要大打一場囉！"));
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
