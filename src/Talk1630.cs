/*
 * Shows one of two lines from NPC 1630, picked at random, inside a talk session opened by
 * StartTalk(true) and closed by StartTalk(false). DoRangeTalk yields once and does nothing.
 */
using System.Collections;
using UnityEngine;

public class Talk1630 : MonoBehaviour
{

    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);
        int a = GameTalk.Rand(0, 2);
        if (a == 0)
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1630, "我肚子餓死了……還要自己煮……早知道就聽我娘的話，趕快娶個妻子……"));
        }
        else
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1630, "一個人就是這麼可憐，菜得自己買、自己煮、自己吃……"));
        }
        GameTalk.StartTalk(false);
        yield return null;
    }

    public IEnumerator DoRangeTalk()
    {
        yield return null;
    }
}
