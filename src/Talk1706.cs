/*
 * Shows NPC 1706's lines according to flags 1953 and 2001: a two-message exchange with speaker -1
 * before 2001 is set, and a single line after.
 */
using System.Collections;
using UnityEngine;

public class Talk1706 : MonoBehaviour
{
    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);
        // With 1953 and 2001 both clear, no message is shown.
        if (GameTalk.GetFlag(1953) && !GameTalk.GetFlag(2001))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1706, "#鳳大夫？來來來，肚子餓了吧？要不吃點什麼？我這有白麵皮、黑麵皮、黃麵皮……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "不、不了……（怎麼全是麵皮啊……）"));
        }
        else if (GameTalk.GetFlag(2001))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1706, "最近來我這蹭飯吃的人變少了啊……有些兒難過……"));
        }
        GameTalk.StartTalk(false);
        yield return null;
    }

    public IEnumerator DoRangeTalk()
    {
        yield return null;
    }
}
