/*
 * Plays story ME41007 once 2054 is set and 2055 is not. It sets 2055, finishes mission 9105 and
 * places role -1 on 22001 before the story. After the closing fade, it waits on ShowGetItemMsg(4,
 * 1, true) before showing mission 9094.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class CME41007 : MonoBehaviour
{
    public void OnTalk()
    {
        if (GameTalk.GetFlag(2054) && !GameTalk.GetFlag(2055))
        {
            StartCoroutine(DoTalk());
        }
    }

    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);

        yield return StartCoroutine(GameTalk.WaitFadeTime(1f, 0.5f));

        GameTalk.HidePlayer(true);

        GameTalk.FlagON(2055);
        GameTalk.FinishMission(9105);
        // 人物瞬移
        GameTalk.ChangeRoleMap(-1, 22001, 218f, 27.2f, 223.5f, 90);

        GameTalk.PlayStory(22001, "ME41007");

        yield return StartCoroutine(GameTalk.IsPlayStoryEnd());
        GameTalk.LockPlayer(true);
        GameTalk.HidePlayer(false);

        yield return StartCoroutine(GameTalk.WaitFadeTime(0f, 0.5f));

        // This call is awaited, so mission 9094 appears only after the message coroutine finishes.
        yield return StartCoroutine(GameTalk.ShowGetItemMsg(4, 1, true));

        GameTalk.ShowMissionMsg(9094);

        GameTalk.StartTalk(false);
        yield return null;
    }
}
