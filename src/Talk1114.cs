/*
 * Plays a short exchange between speakers 1114 and 1115, choosing one of four scripts by flags
 * 1654, 1758 and 1951. Flag 1953 is not tested, so once 1951 is set the last script always plays.
 * The box opens before the choice and closes after it, and each line is awaited before the next
 * starts.
 */
using System.Collections;
using UnityEngine;

public class Talk1114 : MonoBehaviour
{
    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);	//顯示對話框

        // The four tests cover every flag combination: an unset 1654 goes here, then an unset
        // 1758, then an unset 1951, and otherwise the last branch runs.
        if (!GameTalk.GetFlag(1654))
        {
            // 唉……咱們這作買賣的，還是得來朝歌才是！
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1114, "唉……咱們這作買賣的，還是得來朝歌才是！"));
            //可不是嘛！在鎬京處處給人看扁了，還是這裡好。
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1115, "可不是嘛！在鎬京處處給人看扁了，還是這裡好。"));
            //周人就不懂行商人能給他們帶來的好處！
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1114, "周人就不懂行商人能給他們帶來的好處！"));
            //就是啊！還有誰比我們更能替國家弄來礦產、弄來糧草、弄來銅貝？
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1115, "就是啊！還有誰比我們更能替國家弄來礦產、弄來糧草、弄來銅貝？"));
        }
        else if (GameTalk.GetFlag(1654) && !GameTalk.GetFlag(1758))
        {
            //這作生意就是要走南闖北啊！走著走著，見識就廣啦！
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1114, "這作生意就是要走南闖北啊！走著走著，見識就廣啦！"));
            //這倒是，見識廣了，對人世間的一切格外能有體會啊！
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1115, "這倒是，見識廣了，對人世間的一切格外能有體會啊！"));
            //那不重要！
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1114, "那不重要！"));
            //為什麼不重要？
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1115, "為什麼不重要？"));
            //體會又不能賺銅貝！但見識廣了，哪的貨物好賣一看就知道，這才有用！
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1114, "體會又不能賺銅貝！但見識廣了，哪的貨物好賣一看就知道，這才有用！"));
        }
        else if (GameTalk.GetFlag(1758) && !GameTalk.GetFlag(1951))
        {
            //你看看，也不過兩、三年的時間，朝歌回復了大半光景，都是我們行商人的功勞！
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1114, "你看看也不過兩、三年的時間，朝歌回復了大半光景，這都是我們行商人的功勞！"));
            //你是說，靠著我們作生意，朝歌就恢復啦？
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1115, "你是說，靠著我們作生意，朝歌就恢復啦？"));
            //當然哪！我們把銅貝、人才、各種東西引來朝歌，能不好才怪呢！
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1114, "當然哪！我們把銅貝、人才、各種東西引來朝歌，能不好才怪呢！"));
        }
        else if (GameTalk.GetFlag(1951))
        {
            // Chosen whenever flag 1951 is set and the earlier tests failed, which means 1654 and
            // 1758 are set too.
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1114, "子祿要跟周人開打啦！這下又是賺銅貝的好時機啦！"));
            //開戰欸！這也能賺銅貝？
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1115, "開戰欸！這也能賺銅貝？"));
            //怎麼不能賺？一旦開戰，甚麼都缺，我們就可趁機抬高價格，大賺一筆！
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1114, "怎麼不能賺？一旦開戰，甚麼都缺，我們就可趁機抬高價格，大賺一筆！"));
        }

        // Reached from every branch, so the box is closed whichever script played.
        GameTalk.StartTalk(false);	//關閉對話框

        // Ends one frame after the box closes.
        yield return null;
    }

    /// <summary>
    /// Does nothing beyond yielding once.
    /// </summary>
    public IEnumerator DoRangeTalk()
    {
        yield return null;
    }
}
