/*
 * Waits one second, suspends the fight, runs user guide step 1 to its end, then resumes.
 */
using UnityEngine;
using System.Collections;

public class FS011 : MonoBehaviour
{

    public IEnumerator DoTalk()
    {
        yield return StartCoroutine(FightTalk.WaitTime(1.0f));

        FightTalk.Suspend();
        
        // 設定一號武功黃色框放大
        yield return StartCoroutine(FightTalk.StartUserGuide(1));

        FightTalk.Resume();
    }
}
