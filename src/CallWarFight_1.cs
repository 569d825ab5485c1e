/*
 * Runs one of three linked skirmishes. While 1954 is set and 1955 is clear, OnTalk starts DoTalk
 * once, guarded by flag 3101, which DoTalk sets first. DoTalk shows a line, runs fight 664 and
 * waits for it to end. If 3101, 3102 and 3103 are then all set, CME33008 plays the shared closing
 * story and DisableNPC removes all sixteen battlefield roles. Otherwise roles 435–437 turn, speak,
 * play motions and are disabled, and roles 427 and 428 are removed.
 */
using UnityEngine;
using System.Collections;

public class CallWarFight_1 : MonoBehaviour
{
    public void OnTalk()
    {
        if (GameTalk.GetFlag(1954) == true &&
            GameTalk.GetFlag(1955) == false &&
            GameTalk.GetFlag(3101) == false)
        {
            StartCoroutine(DoTalk());
        }
    }

    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);
        // The flag is set before the first yield, so a repeat OnTalk during the dialogue or fight
        // fails the 3101 check and starts no second coroutine.
        GameTalk.FlagON(3101);

        yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "我軍有難！快去支援吧！"));
        GameTalk.CloseTalkMsg();
        yield return StartCoroutine(GameTalk.CallFight(664));
        yield return StartCoroutine(GameTalk.WaitFightOver());

        // Completion order does not matter: the last of the three fights to finish sees all flags
        // set and runs CME33008. The 1955 check stops a replay.
        if (GameTalk.GetFlag(3101) && GameTalk.GetFlag(3102) && GameTalk.GetFlag(3103) &&
            GameTalk.GetFlag(1955) == false)
            yield return StartCoroutine(CME33008());
      

        else
        {
            GameTalk.LockPlayer(true);

            GameTalk.SetRoleMotion(435, 194);
            GameTalk.SetRoleMotion(436, 194);
            GameTalk.SetRoleMotion(437, 194);

			// Only this group's other roles are removed here. CME33008 relies on DisableNPC
			// instead.
			GameTalk.DisableRole(427, true);
			GameTalk.DisableRole(428, true);

            yield return StartCoroutine(GameTalk.WaitTime(0.1f));

            GameTalk.FaceRoleDir(435, -1, 250f, 195, 194);
            GameTalk.FaceRoleDir(436, -1, 250f, 195, 194);
            GameTalk.FaceRoleDir(437, -1, 250f, 195, 194);
            // With role -1 as the first argument, this turns that role toward 435, the one who
            // speaks next.
            GameTalk.FaceRoleDir(-1, 435, 250f, 0, 0);

            yield return StartCoroutine(GameTalk.WaitTime(1.0f));

            yield return StartCoroutine(GameTalk.WaitTalkMsg(435, "鳳大夫，多謝相助，我等先到他處支援！！"));
            GameTalk.CloseTalkMsg();

            GameTalk.SetRoleMotion(435, 52);
            // Motion 52 is set and 53 is queued behind it. The 1.7 second wait lets them play
            // before the fade.
            GameTalk.SetRoleQueuedMotion(435, 53);
            GameTalk.SetRoleMotion(436, 52);
            GameTalk.SetRoleQueuedMotion(436, 53);
            GameTalk.SetRoleMotion(437, 52);
            GameTalk.SetRoleQueuedMotion(437, 53);
            yield return StartCoroutine(GameTalk.WaitTime(1.7f));
            yield return StartCoroutine(GameTalk.WaitFadeTime(1.0f, 0.5f));

            GameTalk.DisableRole(435, true);
            GameTalk.DisableRole(436, true);
            GameTalk.DisableRole(437, true);

            yield return StartCoroutine(GameTalk.WaitTime(1.0f));
            yield return StartCoroutine(GameTalk.WaitFadeTime(0f, 1.0f));
        }
        GameTalk.StartTalk(false);
        yield return null;
    }

    public IEnumerator CME33008()
    {
        yield return StartCoroutine(GameTalk.WaitFadeTime(1f, 0f));
        GameTalk.HidePlayer(true);
        GameTalk.FlagON(1955);
        GameTalk.FinishMission(9084);
        GameTalk.PlayStory(21001, "ME33008");
        // DisableNPC runs after PlayStory starts but before the wait for the story's end, so the
        // roles are already gone when it returns.
        DisableNPC();
        yield return StartCoroutine(GameTalk.IsPlayStoryEnd());
        GameTalk.LockPlayer(true);
        GameTalk.HidePlayer(false);
        GameTalk.ChangeRoleMap(-1, 1000, 555f, 18.7f, 608.5f, 63f);
        yield return StartCoroutine(GameTalk.WaitFadeTime(0f, 0.5f));
        GameTalk.ShowMissionMsg(9085);

    }

    public void DisableNPC()
    {
        GameTalk.DisableRole(427, true);
        GameTalk.DisableRole(428, true);

        GameTalk.DisableRole(435, true);
        GameTalk.DisableRole(436, true);
        GameTalk.DisableRole(437, true);

        GameTalk.DisableRole(429, true);
        GameTalk.DisableRole(430, true);
        GameTalk.DisableRole(431, true);
        GameTalk.DisableRole(432, true);

        GameTalk.DisableRole(438, true);
        GameTalk.DisableRole(439, true);
        GameTalk.DisableRole(440, true);

        GameTalk.DisableRole(425, true);
        GameTalk.DisableRole(426, true);

        GameTalk.DisableRole(433, true);
        GameTalk.DisableRole(434, true);
    }

    public IEnumerator DoRangeTalk()
    {
        yield return null;
    }
}
