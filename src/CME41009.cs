/*
 * Plays story ME41009 once 2055 is set and 2056 is not. It sets 2056, moves mission 9094 on to
 * 9095 and adds achievement 12. After the story, it gives roles 488, 489, 491 and 492 motion 2009
 * and places role -1 on 22001 before the closing fade.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class CME41009 : MonoBehaviour
{
    public void OnTalk()
    {
        if (GameTalk.GetFlag(2055) && !GameTalk.GetFlag(2056))
        {
            StartCoroutine(DoTalk());
        }
    }

    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);

        yield return StartCoroutine(GameTalk.WaitFadeTime(1f, 0.5f));

        GameTalk.HidePlayer(true);

        GameTalk.FlagON(2056);
        GameTalk.FinishMission(9094);
        GameTalk.PlayStory(22001, "ME41009");

        yield return StartCoroutine(GameTalk.IsPlayStoryEnd());
        GameTalk.LockPlayer(true);
        GameTalk.HidePlayer(false);

        GameTalk.SetRoleMotion(488, 2009);
        GameTalk.SetRoleMotion(489, 2009);
        GameTalk.SetRoleMotion(491, 2009);
        GameTalk.SetRoleMotion(492, 2009);


        // 人物瞬移
        GameTalk.ChangeRoleMap(-1, 22001, 302f, 13.9f, 247f, 270f);

        yield return StartCoroutine(GameTalk.WaitFadeTime(0f, 0.5f));

        GameTalk.ShowMissionMsg(9095);
        // Achievement 12 is added after the mission message, as the last step before talk mode
        // ends.
        GameTalk.AddAchievement(12);
        GameTalk.StartTalk(false);
        yield return null;
    }


}
