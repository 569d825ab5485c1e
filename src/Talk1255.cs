using UnityEngine;
using System.Collections;

/// <summary>
/// Runs a scene between speakers 1254 and 1255 with three versions. 2051 is tested first, so it
/// wins whenever it is set, even with 1951 also set. 1951 alone gives the middle exchange. Neither
/// flag gives the default. Each version is a fixed run of lines alternating between the two,
/// awaited one by one inside an opened and closed talk.
/// </summary>
public class Talk1255 : MonoBehaviour
{
    // 鬼：1248 / 周人：1249 / 小女孩：1250 / 嫂子：1251 / 小男孩：1252
    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);

        if (GameTalk.GetFlag(2051))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1255, "嗚……嗚……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1254, "別哭了，小琴……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1255, "爹……娘……所有人都不見了！只剩下我們了……嗚嗚……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1254, "我答應妳，絕對不離開妳，好嗎？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1255, "真的嗎……不可以食言喔……食言的是壞周人！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1254, "嗯……嗚……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1255, "波弟，你在哭嗎……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1254, "沒有，我堂堂男子漢怎麼會哭！我要帶著妳一起活下去！"));
        }
        else if (GameTalk.GetFlag(1951))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1254, "以後長大，我們結婚吧。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1255, "不～要。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1254, "別這樣嘛……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1255, "（嘻嘻，你再求個一百次，我就答應你。）"));
        }
        else
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1255, "以後長大，我就嫁給你吧！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1254, "才不要。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1255, "什麼嘛，我不理你了！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1254, "（喂……真的不理我了啊？）"));
        }

        GameTalk.StartTalk(false);
        yield return null;
    }

    public IEnumerator DoRangeTalk()
    {
        yield return null;
    }
}
