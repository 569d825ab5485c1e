/*
 * Runs a tavern child with four random lines, shown between opening and closing the talk.
 */
using UnityEngine;
using System.Collections;

public class Talk1244 : MonoBehaviour
{
    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);        
        // Values 0, 1 and 2 each pick their own line. Any other value from Rand(0, 4) gives the
        // sleepy last line.
        int a = GameTalk.Rand(0, 4);
        if (a == 0)
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1244, "今兒阿娘不開伙，叫我上這吃東西。"));
        }
        else if (a == 1)
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1244, "這兒的酒真好，聽說都是這自己釀的。"));
        }
        else if (a == 2)
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1244, "阿娘說這的炙肉做得極好，要我來這吃的時候，趁機偷學。"));
        }
        else
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1244, "吃飽了好想睡啊……"));
        }
        GameTalk.StartTalk(false);
        yield return null;
    }
    public IEnumerator DoRangeTalk()
    {
        yield return null;
    }
}
