/*
 * Runs a one-time cutscene on talk. OnTalk starts DoTalk only while flag 2056 is set and 2057 is
 * clear, and DoTalk sets 2057 itself.
 */
using UnityEngine;
using System.Collections;

public class CME41010 : MonoBehaviour
{
    public void OnTalk()
    {
        if (GameTalk.GetFlag(2056) == true && GameTalk.GetFlag(2057) == false)
        {
            StartCoroutine(DoTalk());
        }
    }

    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);

        yield return StartCoroutine(GameTalk.WaitFadeTime(1.0f, 0.5f));
        GameTalk.HidePlayer(true);
        // Flag 2057 is set before the story plays, so another OnTalk during the sequence already
        // fails its guard.
        GameTalk.FlagON(2057);
        GameTalk.FinishMission(9095);
        GameTalk.PlayStory(22001, "ME41010");
        yield return StartCoroutine(GameTalk.IsPlayStoryEnd());
        GameTalk.LockPlayer(true);
        GameTalk.ChangeRoleMap(-1, 24001, 15f, 0.2f, 19f, 0f);
        GameTalk.ReturnToStartMenu();
        yield return StartCoroutine(GameTalk.WaitFadeTime(0.0f, 0.5f));

        GameTalk.StartTalk(false);
        yield return null;
    }
}
