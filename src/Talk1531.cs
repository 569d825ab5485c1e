/*
 * Has speaker 1531 say three lines alone: a satisfied set when flag 1808 is on and a complaining
 * set otherwise. The lines are awaited one by one inside the StartTalk(true)/StartTalk(false)
 * bracket, and no flag is written.
 */
using UnityEngine;
using System.Collections;

public class Talk1531 : MonoBehaviour
{

    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);

        if (GameTalk.GetFlag(1808))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1531, "等是值得的，這兒的飯菜真美味啊！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1531, "這燒烤羊肉，調味剛好，不愧是鎬京才有的美食！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1531, "這裡甚麼都好，就是讓人等得久了點。"));
        }
        else
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1531, "欸！我的飯菜怎麼還沒來啊？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1531, "這麼久還不上菜，存心是要餓死我？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1531, "讓我等這樣久，看我下次還來不來？"));
        }

        GameTalk.StartTalk(false);
        yield return null;
        yield break;
    }

    public IEnumerator DoRangeTalk()
    {
        yield return null;
    }

}
