/*
 * Runs speaker 1247, who says one line chosen only by flag 1951 (one line when it is set, another
 * when it is clear), inside an opened and closed talk.
 */
using UnityEngine;
using System.Collections;

public class Talk1247 : MonoBehaviour
{
    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);

        if (GameTalk.GetFlag(1951))
        {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1247, "先別管戰爭了，你聽過闇澧嗎？")); //闇澧=最終地牢
        }
        else
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1247, "小哥，有空嗎？我們正在做一個貨品調查，問幾個問題，一盞茶時間就好。"));
        }

        GameTalk.StartTalk(false);        
        yield return null;
    }

    public IEnumerator DoRangeTalk()
    {
        yield return null;
    }
}
