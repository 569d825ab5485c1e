/*
 * Runs the talk event that needs flag 1352 on and flag 9026 off. DoTalk waits on a fade, shows
 * mission message 9026 and closes the talk state.
 */
using System.Collections;
using UnityEngine;

public class AME21005 : MonoBehaviour
{
    public void OnTalk()
    {
        // Bailey's Room - Training Room
        if (GameTalk.GetFlag(1352) && !GameTalk.GetFlag(9026))
        {
            StartCoroutine(DoTalk());
        }
    }

    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(bStart: true);
        yield return StartCoroutine(GameTalk.WaitFadeTime(0f, 0.5f));
        GameTalk.ShowMissionMsg(9026);
        GameTalk.StartTalk(bStart: false);
        yield return null;
    }
}
