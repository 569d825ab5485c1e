/*
 * Plays a dialogue with speaker 952 whose content depends on quest flags. Each WaitTalkMsg is
 * awaited before the next line starts.
 */
using System.Collections;

public class Talk952 : UnityEngine.MonoBehaviour
{
    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);
        // The five-line exchange with speaker 1 plays only while flag 1351 is set and 1358 is not.
        // Every other flag state gets the single idle line.
        if (GameTalk.GetFlag(1351) && !GameTalk.GetFlag(1358))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "請問小哥，你可在這附近聽過封神臺？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(952, "甚麼封神臺？誰起的？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "約莫幾年前，有周人在附近之罘山上興建的一個台子。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(952, "我沒聽見過……不陪了，我得替我娘子買點菜呢。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "……是，你忙。"));
        }
        else
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(952, "要買甚麼菜呢……"));
        }
        GameTalk.StartTalk(false);

        yield return null;
    }
}
