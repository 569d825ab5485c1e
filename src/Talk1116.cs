/*
 * Has a single speaker, 1116, deliver a monologue chosen by flags 1654, 1758, 1951 and 1953 in the
 * same cascade as the two-speaker talks. The last branch, for 1953, is empty. In that case the box
 * is opened and closed with no line shown.
 */
using System.Collections;
using UnityEngine;

public class Talk1116 : MonoBehaviour
{
    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);	//顯示對話框

        if (!GameTalk.GetFlag(1654))
        {
            // 想當年先王帝辛，長得真是好看，身材也是又高又大。據說他年輕時，能空手跟猛獸搏鬥，武力真是驚人啊！
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1116, "想當年先王帝辛，長得真是好看，身材也是又高又大。據說他年輕時，能空手跟猛獸搏鬥，武力真是驚人啊！"));
            // The same speaker talks twice in a row. Because the first call is awaited, the second
            // line only starts after the first finishes.
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1116, "除此之外，先王廣聞博見、知識豐富、思維敏捷，連口才也是過人，這些難道是周人比得上的？"));
        }
        else if (GameTalk.GetFlag(1654) && !GameTalk.GetFlag(1758))
        {
            //先王帝辛擅於帶兵，想他當初征伐東夷，開拓了多少疆土！這可不是只會偷偷摸摸出兵的周人能比擬的！
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1116, "先王帝辛擅於帶兵，想他當初征伐東夷，開拓了多少疆土！這可不是只會偷偷摸摸出兵的周人能比擬的！"));
            //那時候姬發弄了個甚麼牧誓，說先王的種種不是，還不就是為了自己師出有名而已！
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1116, "那時候姬發弄了個甚麼牧誓，說先王的種種不是，還不就是為了自己師出有名而已！"));
        }
        else if (GameTalk.GetFlag(1758) && !GameTalk.GetFlag(1951))
        {
            //牧誓說的罪狀，都是周人不懂我商國禮俗，胡亂編造而成的，壓根就不是這麼一回事！
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1116, "牧誓說的罪狀，都是周人不懂我商國禮俗，胡亂編造而成的，壓根就不是這麼一回事！"));
            //先王帝辛聽婦人之言，是沿襲商國傳統！我商國女子從政、領軍樣樣都行，又有甚麼不能聽從的！
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1116, "先王帝辛聽婦人之言，是沿襲商國傳統！我商國女子從政、領軍樣樣都行，又有甚麼不能聽從的！"));
            //才過了沒幾年，先王的罪狀就從六條變成了九條。罪狀竟能逐年增多，也只有周人才做得出這樣詆毀他人的事！
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1116, "才過了沒幾年，先王的罪狀就從六條變成了九條。罪狀竟能逐年增多，也只有周人才做得出這樣詆毀他人的事！"));
        }
        else if (GameTalk.GetFlag(1951) && !GameTalk.GetFlag(1953))
        {
            //子祿這次舉兵，若能復興大商，那麼周人編派先王帝辛的那些罪名，都可以洗刷乾淨了！
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1116, "子祿這次舉兵，若能復興大商，那麼周人編派先王帝辛的那些罪名，都可以洗刷乾淨了！"));
        }
        else if (GameTalk.GetFlag(1953))
        {

        }

        // Also reached from the empty 1953 branch, so the box opened at the start never stays
        // open.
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
