/*
 * Runs a scripted scene once flag 2001 is set and 2002 is not. The scene makes a fade call,
 * records flags and mission 9088, moves a batch of roles to 28001 and plays story 21001. It then
 * places role -1 on 1000 and makes a second fade call before showing mission 9090. Setting 2002
 * closes this gate, and setting 2051 opens the gate checked by CME41004.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class CME34002 : MonoBehaviour {
    /// <summary>
    /// The coroutine starts only while 2001 is set and 2002 is clear, so a call after a finished
    /// scene does nothing.
    /// </summary>
    public void OnTalk() {
        if (GameTalk.GetFlag(2001) && !GameTalk.GetFlag(2002)) {
            StartCoroutine(DoTalk());
        }
    }

    public IEnumerator DoTalk() {
        GameTalk.StartTalk(true);

        yield return StartCoroutine(GameTalk.WaitFadeTime(1f, 0.5f));
        GameTalk.HidePlayer(true);

        // Progress is recorded right after the first fade and before any wait on the story.
        GameTalk.FlagON(2002);
        GameTalk.FlagON(2051);
        GameTalk.FinishMission(9088);

        // 人物瞬移
        MovePeople2();

        // MovePeople2 runs before PlayStory, so the moved roles are already placed when story
        // 21001 starts.
        GameTalk.PlayStory(21001, "ME34002");
        yield return StartCoroutine(GameTalk.IsPlayStoryEnd());

        GameTalk.LockPlayer(true);
        GameTalk.HidePlayer(false);

        // 人物瞬移
        GameTalk.ChangeRoleMap(-1, 1000, 574f, 18.7f, 607f, 267f);

        yield return StartCoroutine(GameTalk.WaitFadeTime(0f, 0.5f));

        GameTalk.ShowMissionMsg(9090);
        GameTalk.StartTalk(false);
        yield return null;
    }

    /// <summary>
    /// Sends 23 roles (7520–7535 and 214–220) to 28001, each at 0, 1, 0 with a last argument of 0;
    /// adding a role takes one more identical call.
    /// </summary>
    public void MovePeople2() {
        GameTalk.ChangeRoleMap(7520, 28001, 0, 1f, 0, 0);
        GameTalk.ChangeRoleMap(7521, 28001, 0, 1f, 0, 0);
        GameTalk.ChangeRoleMap(7522, 28001, 0, 1f, 0, 0);
        GameTalk.ChangeRoleMap(7523, 28001, 0, 1f, 0, 0);
        GameTalk.ChangeRoleMap(7524, 28001, 0, 1f, 0, 0);
        GameTalk.ChangeRoleMap(7525, 28001, 0, 1f, 0, 0);
        GameTalk.ChangeRoleMap(7526, 28001, 0, 1f, 0, 0);
        GameTalk.ChangeRoleMap(7527, 28001, 0, 1f, 0, 0);
        GameTalk.ChangeRoleMap(7528, 28001, 0, 1f, 0, 0);
        GameTalk.ChangeRoleMap(7529, 28001, 0, 1f, 0, 0);
        GameTalk.ChangeRoleMap(7530, 28001, 0, 1f, 0, 0);
        GameTalk.ChangeRoleMap(7531, 28001, 0, 1f, 0, 0);
        GameTalk.ChangeRoleMap(7532, 28001, 0, 1f, 0, 0);
        GameTalk.ChangeRoleMap(7533, 28001, 0, 1f, 0, 0);
        GameTalk.ChangeRoleMap(7534, 28001, 0, 1f, 0, 0);
        GameTalk.ChangeRoleMap(7535, 28001, 0, 1f, 0, 0);
        GameTalk.ChangeRoleMap(214, 28001, 0, 1f, 0, 0);
        GameTalk.ChangeRoleMap(215, 28001, 0, 1f, 0, 0);
        GameTalk.ChangeRoleMap(216, 28001, 0, 1f, 0, 0);
        GameTalk.ChangeRoleMap(217, 28001, 0, 1f, 0, 0);
        GameTalk.ChangeRoleMap(218, 28001, 0, 1f, 0, 0);
        GameTalk.ChangeRoleMap(219, 28001, 0, 1f, 0, 0);
        GameTalk.ChangeRoleMap(220, 28001, 0, 1f, 0, 0);
    }
}
