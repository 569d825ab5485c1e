/*
 * Speaker 1552 says one line while flag 1801 reads false and two once it reads true, inside one
 * StartTalk(true)/StartTalk(false) pair; no flags are written.
 */
using System.Collections;
using UnityEngine;
using Qarth;

using iGUI;

public class Talk1552 : MonoBehaviour  {
    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);

        if (GameTalk.GetFlag(1801) == false)
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1552, "最近這兒晚上老是匡啷匡啷地，好似有人晚上不睡覺，敲家裡的銅器……老天保佑，千萬別是鬼啊！"));
        }
        
        else if (GameTalk.GetFlag(1801) == true)
        {
            // The two lines play back to back; the second starts only after the first one's
            // coroutine completes.
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1552, "敲銅器的聲音總算沒了，可換我家那口子打鼾，吵得我睡不了覺！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1552, "敲銅器聲換成打鼾聲，這不是走了狼，來了虎嗎？我何時才能睡個好覺啊？"));
        }

        GameTalk.StartTalk(false);
        yield return null;
    }

    public IEnumerator DoRangeTalk()
    {
        yield return null;
    }
}
