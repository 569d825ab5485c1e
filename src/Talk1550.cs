/*
 * Speaker 1550 gives a three-line monologue when flag 1808 reads false and a two-line one when it
 * reads true; speaker -1 never replies and no flag is changed.
 */
using System.Collections;
using UnityEngine;
using Qarth;

using iGUI;

public class Talk1550 : MonoBehaviour  {

    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);

        if (GameTalk.GetFlag(1808) == false)
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1550, "我大周是禮儀之邦，處處都該守禮，絕不可失了分寸。"));

            yield return StartCoroutine(GameTalk.WaitTalkMsg(1550, "男女有別。那麼男人主外，女子便該好好待在家裡。"));

            yield return StartCoroutine(GameTalk.WaitTalkMsg(1550, "女子若滿街亂走，不是太沒體統了嗎？"));
        }


        else if (GameTalk.GetFlag(1808) == true)
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1550, "像王姬那樣……真失大周王室的禮啊！我絕不會讓我家女眷拋頭露面的！"));

            yield return StartCoroutine(GameTalk.WaitTalkMsg(1550, "呵呵！我家中沒有女子，我連擔憂女眷失禮的心思都省了……嗚，我也想有個女眷在家啊……嗚嗚……"));
        }

        // Closes the talk opened at the top once the chosen monologue has finished.
        GameTalk.StartTalk(false);
        yield return null;
    }

    /// <summary>
    /// Only waits one frame; the whole conversation is in DoTalk.
    /// </summary>
    public IEnumerator DoRangeTalk()
    {
        yield return null;
    }
}
