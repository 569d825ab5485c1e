/*
 * Runs the second of three linked skirmishes, guarded by flag 3102, which DoTalk sets first. It
 * applies only while 1954 is set and 1955 is clear. After fight 665 ends, a set of 3101, 3102 and
 * 3103 leads to CME33008, which sets 1955, disables all sixteen roles in DisableNPC, plays story
 * 21001 and moves role -1 to map 1000. Otherwise roles 438–440 thank the player, play motions and
 * are disabled, and roles 429–432 are removed.
 */
using UnityEngine;
using System.Collections;

public class CallWarFight_2 : MonoBehaviour
{
    public void OnTalk()
    {
        if (GameTalk.GetFlag(1954) == true &&
            GameTalk.GetFlag(1955) == false &&
            GameTalk.GetFlag(3102) == false)
        {
            StartCoroutine(DoTalk());
        }
    }

    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);
        // Setting 3102 before any yield keeps a repeated OnTalk from starting a second DoTalk
        // during the fight.
        GameTalk.FlagON(3102);

        yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "我軍有難！快去支援吧！"));
        GameTalk.CloseTalkMsg();
        yield return StartCoroutine(GameTalk.CallFight(665));
        yield return StartCoroutine(GameTalk.WaitFightOver());

        // Every CallWarFight_N class runs this same check, so the closing story starts from
        // whichever fight is won last. Flag 1955 keeps it to one run.
        if (GameTalk.GetFlag(3101) && GameTalk.GetFlag(3102) && GameTalk.GetFlag(3103) &&
            GameTalk.GetFlag(1955) == false)
            yield return StartCoroutine(CME33008());
      

        else
        {
            GameTalk.LockPlayer(true);

            GameTalk.SetRoleMotion(438, 194);
            GameTalk.SetRoleMotion(439, 194);
            GameTalk.SetRoleMotion(440, 194);

			// These four roles are removed only on this path. The closing path disables them
			// through DisableNPC.
			GameTalk.DisableRole(429, true);
			GameTalk.DisableRole(430, true);
			GameTalk.DisableRole(431, true);
			GameTalk.DisableRole(432, true);

            yield return StartCoroutine(GameTalk.WaitTime(0.1f));

            GameTalk.FaceRoleDir(438, -1, 250f, 195, 194);
            GameTalk.FaceRoleDir(439, -1, 250f, 195, 194);
            GameTalk.FaceRoleDir(440, -1, 250f, 195, 194);
            GameTalk.FaceRoleDir(-1, 438, 250f, 0, 0);

            yield return StartCoroutine(GameTalk.WaitTime(1.0f));

            yield return StartCoroutine(GameTalk.WaitTalkMsg(438, "鳳大夫，多謝相助，我等先到他處支援！！"));
            GameTalk.CloseTalkMsg();

            GameTalk.SetRoleMotion(438, 52);
            // Each speaker gets motion 52 with 53 queued after it. The 1.7 second wait covers them
            // before the fade starts.
            GameTalk.SetRoleQueuedMotion(438, 53);
            GameTalk.SetRoleMotion(439, 52);
            GameTalk.SetRoleQueuedMotion(439, 53);
            GameTalk.SetRoleMotion(440, 52);
            GameTalk.SetRoleQueuedMotion(440, 53);
            yield return StartCoroutine(GameTalk.WaitTime(1.7f));
            yield return StartCoroutine(GameTalk.WaitFadeTime(1.0f, 0.5f));

            GameTalk.DisableRole(438, true);
            GameTalk.DisableRole(439, true);
            GameTalk.DisableRole(440, true);

            // This pause is 0.5 seconds, where CallWarFight_1 waits 1.0 before the fade back.
            yield return StartCoroutine(GameTalk.WaitTime(0.5f));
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
        // Here DisableNPC runs before PlayStory, unlike CallWarFight_1, which calls it right
        // after.
        DisableNPC();
        GameTalk.PlayStory(21001, "ME33008");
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
