/*
 * Once flag 2057 is set, this fades out, grants achievement 1910, locks the player, waits for the
 * completion save, and then returns to the start menu.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class StoryFinal : MonoBehaviour {

    public void OnTalk()
    {
        if (GameTalk.GetFlag(2057))
        {
            StartCoroutine(DoTalk());
        }
    }

    public IEnumerator DoTalk()
    {
        yield return StartCoroutine(GameTalk.WaitFadeTime(1f, 0.5f));
        GameTalk.AddAchievement(1910);
        GameTalk.StartTalk(true);
        GameTalk.LockPlayer(true);
        yield return StartCoroutine(GameTalk.OpenCompleteSave()); 
        yield return StartCoroutine(GameTalk.ReturnToStartMenu());

        // This runs only after ReturnToStartMenu's coroutine has finished.
        GameTalk.StartTalk(false);
        yield return null;

        
    }
}
