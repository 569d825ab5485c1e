/*
 * Plays a fixed opening line on every visit. On the first visit, while flag 18504 is off, it
 * continues the exchange and gives item 1602.
 */
using System.Collections;
using UnityEngine;

public class Talk2528 : MonoBehaviour
{
    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);
        yield return StartCoroutine(GameTalk.WaitTalkMsg(2528, "我要黃金做的下巴……是誰把我畫成香蕉啦……！？"));
        if (GameTalk.GetFlag(18504) == false)
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "你要這麼大的下巴做甚麼？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(2528, "裝酒啊，這樣才能儲存更多的酒……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(2528, "……喔！看你的樣子是商人吧？難道你是我酒國中人？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(2528, "來來來，一起喝一杯吧，不要客氣！"));
            // The item is added before flag 18504 is set. The flag then skips this whole block on
            // later visits, so the gift is given once.
            GameTalk.AddItem(1602,1, true);
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（唔？這是酒嗎？不曉得能不能喝……）"));
            GameTalk.FlagON(18504);
        }
        GameTalk.StartTalk(false);
        yield return null;
    }

    public IEnumerator DoRangeTalk()
    {
        yield return null;
    }
}
