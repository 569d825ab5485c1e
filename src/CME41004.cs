/*
 * Runs when 2051 is set and 2052 is not. It sets 2052, finishes mission 9090 and plays story 9004,
 * then places role -1 at fixed coordinates on 1000 before the closing fade and shows mission 9091.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class CME41004 : MonoBehaviour
{
    public void OnTalk()
    {
        if (GameTalk.GetFlag(2051) && !GameTalk.GetFlag(2052))
        {
            StartCoroutine(DoTalk());
        }
    }

    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);

        yield return StartCoroutine(GameTalk.WaitFadeTime(1f, 0.5f));

        GameTalk.HidePlayer(true);

        // Setting 2052 opens the gates of CME41004_plus1, CME41004_plus2 and CME41005.
        GameTalk.FlagON(2052);
        GameTalk.FinishMission(9090);
        GameTalk.PlayStory(9004, "ME41004");
        yield return StartCoroutine(GameTalk.IsPlayStoryEnd());

        GameTalk.LockPlayer(true);
        GameTalk.HidePlayer(false);

        // 人物瞬移
        GameTalk.ChangeRoleMap(-1, 1000, 666f, 19.1f, 706f, -187f);

        yield return StartCoroutine(GameTalk.WaitFadeTime(0f, 0.5f));

        GameTalk.ShowMissionMsg(9091);
        GameTalk.StartTalk(false);
        yield return null;
    }

}
