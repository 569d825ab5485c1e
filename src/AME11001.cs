/*
 * Runs a one-shot talk event. OnTalk starts DoTalk only while flag 1001 is on and flag 9001 is
 * off. DoTalk runs its steps between StartTalk(true) and StartTalk(false), and shows mission
 * message 9001, the same number as the blocking flag.
 */
using System.Collections;
using UnityEngine;

public class AME11001 : MonoBehaviour
{
    public void OnTalk()
    {
        if (GameTalk.GetFlag(1001) && !GameTalk.GetFlag(9001))
        {
            StartCoroutine(DoTalk());
        }
    }


    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(bStart: true);
        GameTalk.RestorePartyHealth(99999, 99999, 99999);
        // Yielding on StartCoroutine holds DoTalk until the nested coroutine ends, so the user
        // guide starts only after the fade wait is over.
        yield return StartCoroutine(GameTalk.WaitFadeTime(0f, 0.5f));
        yield return StartCoroutine(GameTalk.StartUserGuide(141));
        GameTalk.ShowMissionMsg(9001);
        GameTalk.PartnerTalkMsg(10301, 1f);
        GameTalk.ChangeRoleMap(107, 1001, 64.86f, 2.02f, -29.61f, 180f); // Army From Fire-Mission
        GameTalk.SetRoleMotion(107, 26);
        GameTalk.ChangeRoleMap(108, 1001, 66.89f, 1.66f, -43.11f, 270f); //Shop-Mission
        GameTalk.SetRoleMotion(108, 1);
        GameTalk.StartTalk(bStart: false);
        yield return null;
    }
}
