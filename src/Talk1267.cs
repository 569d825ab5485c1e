using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Brain.Helper;

// 殷商 時期 #0 #0 路過大哥哥的女孩
public class Talk1267 : MonoBehaviour
{
    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);

        if (GameTalk.GetFlag(2051))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1267, "大商兩百多年的都城，就這樣化為灰燼……那麼美麗的朝歌……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1267, "能逃出來，真是幸運；但經歷這一切，還是不幸啊……"));
        }
        else if (GameTalk.GetFlag(1951))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1267, "雖然大家都對即將到來的戰事感到興奮……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1267, "但戰爭，真的是好的嗎？"));
        }
        else if (GameTalk.GetFlag(4595))
        {
            // 路人對話1
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1267, "在路邊觀察來來往往的人群，也是一種樂趣呢。"));
        }
        else
        {
            // The flag is set before any message is shown, so it stays set even if the exchange is
            // not finished.
            if (!GameTalk.GetFlag(4595))
                GameTalk.FlagON(4595); // 女孩警告Hero

            yield return StartCoroutine(GameTalk.WaitTalkMsg(1267, "今天天氣真好啊！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "喔。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1267, "這位小哥，雖然我只是個路人，但你也不能這樣忽視我吧？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1267, "要做大事的人，小細節也不能輕忽。或許你現在還年輕，但以後你就會明白的。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "唔……嗯……（竟然被路人說教！）"));
        }

        GameTalk.StartTalk(false);

        yield return null;
    }

    public IEnumerator DoRangeTalk()
    {
        yield return null;
    }
}
