/*
 * Plays story ME41006 once 2053 is set and 2054 is not. It sets 2054 and turns mission 9104 into
 * 9105. After the story, MovePeople changes visibility and collider settings on roles 473, 455 and
 * 471 before the closing fade call.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class CME41006 : MonoBehaviour
{
    public void OnTalk()
    {
        if (GameTalk.GetFlag(2053) && !GameTalk.GetFlag(2054))
        {
            StartCoroutine(DoTalk());
        }
    }

    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);

        yield return StartCoroutine(GameTalk.WaitFadeTime(1f, 0.5f));
        GameTalk.FinishMission(9104);

        GameTalk.FlagON(2054);
        GameTalk.HidePlayer(true);

        GameTalk.ChangeRoleMap(-1, 22001, 293f, 21.5f, 21f, 0);
        GameTalk.PlayStory(22001, "ME41006");
        yield return StartCoroutine(GameTalk.IsPlayStoryEnd());
        GameTalk.HidePlayer(false);
        MovePeople();
        yield return StartCoroutine(GameTalk.WaitFadeTime(0f, 0.5f));
        // 显示任务信息
        GameTalk.ShowMissionMsg(9105);
        GameTalk.StartTalk(false);
        yield return null;
    }

    public void MovePeople()
    {
        // Role 473 only gets HideRole(false), while 455 and 471 also get SetNoCollider(false).
        GameTalk.HideRole(473, false);
        GameTalk.HideRole(455, false);
        GameTalk.SetNoCollider(455, false);
        GameTalk.HideRole(471, false);
        GameTalk.SetNoCollider(471, false);
    }
}
