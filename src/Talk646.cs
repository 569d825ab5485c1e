/*
 * Plays a fixed seven-message exchange between roles 646 and -1, reading and setting no flags.
 * Each message is awaited, so the lines show in order.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class Talk646 : MonoBehaviour
{
    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);
        yield return StartCoroutine(GameTalk.WaitTalkMsg(646, "我們特地從朝歌前來此地，奄國果然名不虛傳。"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "喔？你們也是聽聞了奄國名聲，好奇前來一遊的吧？"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(646, "奄國固然有名，我們來此的原因，卻不全然是為了這個……"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(646, "某日占卜，卜辭說我們未來會出一位偉大後代，他將在奄國開花散葉。於是我們來到這裡，想看看我們後人生活在什麼樣的地方。"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "哈哈！你們乾脆不要回去了，說不定就應驗了卜辭？"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(646, "不，因為身份關係，我們無法離開朝歌太久，早晚要回去……不過，感謝公子盛情。"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（看他服色談吐，說不定是朝歌的大人物？也難怪不能在此地久留……）"));
        GameTalk.StartTalk(false);
        yield return null;
    }

    /// <summary>
    /// Yields one frame and returns with no dialogue.
    /// </summary>
    public IEnumerator DoRangeTalk()
    {
        yield return null;
    }
}
