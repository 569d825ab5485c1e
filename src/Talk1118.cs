/*
 * Plays a conversation between speaker 1118 and speaker -1, with one of four scripts chosen by
 * flags 1654, 1758 and 1951. The chain covers every combination, so some script always plays. Each
 * line waits for the previous one, and the box is closed once the branch finishes.
 */
using System.Collections;
using UnityEngine;

public class Talk1118 : MonoBehaviour
{
    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);	//顯示對話框

        if (!GameTalk.GetFlag(1654))
        {
            // 我們這的姑娘脾氣都不好，大多都很兇悍，取得回去有幾個人受得了？要不我又怎會被我家裡那個活活氣死？！
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1118, "我們這的姑娘都太兇悍了，娶回家去有幾個人受得了？要不我又怎會被我家裡那個活活氣死？！"));
            // Speaker -1 replies between 1118's lines. Each call is awaited, so the order of lines
            // here is the order shown.
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "活活氣死……？你是鬼嗎？"));
            //廢話！人死了不是鬼是啥？……且慢！！你看得到我啊？
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1118, "廢話！人死了不是鬼是啥？……且慢！！你看得到我啊？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "看不到你我能跟你說話嗎？"));
            //難得有人能看得見我……唉，雖然我家也世居朝歌，但我就不懂這兒的姑娘有甚麼好？娶回去只會虐待夫君！
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1118, "難得有人能看得見我……唉，雖然我家也世居朝歌，但我就不懂這兒的姑娘有甚麼好？娶回去只會虐待夫君！"));
            //就像我家裡那個惡婆娘！！要不是因為她……唉，我又何須死得這樣早！！
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1118, "就像我家裡那個惡婆娘！！要不是因為她……唉，我又何須死得這樣早！！"));
        }
        else if (GameTalk.GetFlag(1654) && !GameTalk.GetFlag(1758))
        {
            //我生前親眼目睹，附近的姑娘出嫁前美麗可愛，出嫁後兇狠潑辣，一個個都是這樣，看久了心都寒囉！
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1118, "我生前親眼目睹，附近的姑娘出嫁前美麗可愛、出嫁後兇狠潑辣，一個個都是這樣，看久了心都寒囉！"));
            //據說周國女子既美麗、又溫柔……奄國姑娘嬌俏可人……蒲姑女孩也不在話下……再怎麼說，就是這裡的……
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1118, "據說周國女子既美麗、又溫柔……奄國姑娘嬌俏可人……蒲姑女孩也不在話下……再怎麼說，就是這裡的……"));
            //我當初就是沒看清楚，娶了我家裡那個惡婆娘……天天忍辱受氣，才會被她氣得含冤而死……
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1118, "我當初就是沒看清楚，娶了我家裡那個惡婆娘……天天忍辱受氣，才會被她氣得含冤而死……"));
        }
        else if (GameTalk.GetFlag(1758) && !GameTalk.GetFlag(1951))
        {
            // Needs 1758 set and 1951 unset. An unset 1654 is caught by the first branch first.
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1118, "依我看，男人不都是想找個溫柔女子，陪伴一生的嗎？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "也許是吧，不過天下女子各有所長，只要兩心相知，溫柔的、強悍的都不錯啊！"));
            //話是不錯……可這些朝歌姑娘不知怎地，個個以虐待、激怒丈夫為樂！
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1118, "話是不錯……可這些朝歌姑娘不知怎地，個個以虐待、激怒丈夫為樂！"));
            //我看啊！像我這樣活活氣死的，早不知有多少了！
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1118, "我看啊！像我這樣活活氣死的，早不知有多少了！"));
        }
        else if (GameTalk.GetFlag(1951))
        {
            //這兒的姑娘雖美，但多半嬌縱任性，實在不是妻子的上上之選啊！
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1118, "這兒的姑娘雖美，但多半嬌縱任性，實在不是妻子的上上之選啊！"));
            //這些年輕人怎麼都沒聽過我的教訓？！竟不知道娶妻要娶德，可不是娶個美人就好了！
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1118, "這些年輕人怎麼都沒聽過我的教訓？！竟不知道娶妻要娶德，可不是娶個美人就好了！"));
            //我每日看著這些任性嬌蠻的姑娘們，越看我越沒勁！你等著看吧！一定會有人像我一樣被朝歌姑娘氣死的！
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1118, "我每日看著這些任性嬌蠻的姑娘們，越看我越沒勁！你等著看吧！一定會有人像我一樣被朝歌姑娘氣死的！"));
        }

        // Closes the box after whichever branch ran.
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
