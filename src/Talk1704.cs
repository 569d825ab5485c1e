/*
 * Selects NPC 1704's dialogue from flags 1953, 2001, 2052 and 4290, checking the branches in order
 * so the first match wins.
 */
using System.Collections;
using UnityEngine;

public class Talk1704 : MonoBehaviour
{
    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);
        if (GameTalk.GetFlag(1953) && !GameTalk.GetFlag(2001))
        {
            if (GameTalk.GetFlag(4290))
            {
                // Flag 4801 is set before the message is awaited, and this branch turns it on
                // again on each visit.
                GameTalk.FlagON(4801);
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1704, "原來#鳳大夫見過我阿娘，她老人家身體還好嗎？我無法隨意離開這裡，若是#鳳大夫回程順路的話，可否轉告我阿娘，我這一切都安好，請她老人家不用擔心。"));
            }
            else
            {
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1704, "其實我家鄉還有一位年邁的阿娘，雖然阿娘口中說著不要緊，叫我一定要為殷侯效忠，可這一戰打下去，也不知何年何月才能回去……"));
            }
        }
        else if(GameTalk.GetFlag(2001) && !GameTalk.GetFlag(2052))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1704, "#鳳大夫那日在戰場上，您為我解除危難，我相信這一定是祖先的保佑，我定能回去和我阿娘團圓的。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "是啊！我們一定會打勝仗回去的。."));
        }
        else if(GameTalk.GetFlag(2052))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1704, "不曉得子厘司馬成功救到主君了嗎？"));
        }
        GameTalk.StartTalk(false);
        yield return null;
    }

    public IEnumerator DoRangeTalk()
    {
        yield return null;
    }
}
