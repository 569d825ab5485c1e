/*
 * Runs a dialogue between speakers 1518 and 1519 whose content depends on flag 1808: six lines
 * when it is set, seven when it is not. Each line is a nested coroutine that is awaited before the
 * next starts, and the whole exchange sits between StartTalk(true) and StartTalk(false).
 * DoRangeTalk only waits one frame.
 */
using UnityEngine;
using System.Collections;

public class Talk1518 : MonoBehaviour
{

    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);

        if (GameTalk.GetFlag(1808))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1518, "我近日頗受重視，為國效力之時，指日可待了。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1519, "嗯……相公，你見到主上了沒有？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1518, "遠觀而已，未能當面請教。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1519, "喔……那就好。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1518, "賢妻何事稱善？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1519, "你要是跟他當面說話，保不定身上沾了他吐出的飯菜，可不噁心死了？沒接近他，當然是好事啊！"));
        }
        else
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1518, "主上握髮吐哺，所以天下歸心，大周得此賢人，實乃大幸！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1519, "相公，我不明白！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1518, "賢妻何事不明？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1519, "主上他洗頭髮，沒弄乾握著，還說得過去；可是吃飯不嚥下去，反而吐出來，這可就不對了！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1518, "主上求才若渴，握髮吐哺，乃是恐失天下之士！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1519, "飯吐出來，不管是等會再吃下去，或是就此不吃，看來都怪噁心的！如果不吃還是浪費糧食，這不是很不應該嗎？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1518, "這……"));
        }

        // Closes the bracket after either branch. The extra yield null delays the end of the
        // coroutine by one frame, and yield break then ends it.
        GameTalk.StartTalk(false);
        yield return null;
        yield break;
    }

    public IEnumerator DoRangeTalk()
    {
        yield return null;
    }
}
