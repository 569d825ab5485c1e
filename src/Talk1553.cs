/*
 * Speaker 1553 says two lines, choosing between two pairs by flag 1801; the talk opens before the
 * check and closes after it, and nothing is stored.
 */
using System.Collections;
using UnityEngine;
using Qarth;

using iGUI;

public class Talk1553 : MonoBehaviour  {

    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);

        if (GameTalk.GetFlag(1801) == false)
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1553, "主上把好多大鼎給姜元帥藏起來，好用在災荒時煮食給大家，真是有遠見呀！"));

            yield return StartCoroutine(GameTalk.WaitTalkMsg(1553, "可話說回來，他把鼎藏在哪？還真沒人知道，也沒人看過呢！"));
        }


        else if (GameTalk.GetFlag(1801) == true)
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1553, "這大鼎搬進搬出的……姜元帥不嫌麻煩喔！"));

            yield return StartCoroutine(GameTalk.WaitTalkMsg(1553, "有機緣我要看看鼎究竟有多大，好不好用。太大的鼎不適合作菜啊！"));
        }

        GameTalk.StartTalk(false);
        yield return null;
    }

    /// <summary>
    /// A one-frame no-op; no ranged dialogue is played here.
    /// </summary>
    public IEnumerator DoRangeTalk()
    {
        yield return null;
    }
}
