/*
 * Runs the talk event that needs flag 1804 on and flag 9071 off. DoTalk moves roles 102 and 103 on
 * map 9001 before the fade wait, then shows mission message 9071.
 */
using System.Collections;
using UnityEngine;

public class AME210002 : MonoBehaviour
{
    public void OnTalk()
    {
        // Lucky's Room
        if (GameTalk.GetFlag(1804) && !GameTalk.GetFlag(9071))
        {
            StartCoroutine(DoTalk());
        }
    }


    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(bStart: true);
        GameTalk.ChangeRoleMap(102, 9001, 95.86f, 1.85f, -23.5f, 145f); // Hubert
        GameTalk.ChangeRoleMap(103, 9001, 109.3f, 1.03f, -42.2f, 320f); // Penny
        yield return StartCoroutine(GameTalk.WaitFadeTime(0f, 0.5f));
        GameTalk.ShowMissionMsg(9071);
        
        GameTalk.StartTalk(bStart: false);
        yield return null;
    }
}
