/*
 * One-time trap on role 486: it plays motion 2039 to its end, then switches to motion 2040, and
 * flag 3231 keeps it from repeating.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class Trap_486 : MonoBehaviour {

    public void OnTalk()
    {
        if (!GameTalk.GetFlag(3231)) 
        { StartCoroutine(DoTalk()); }
    }

    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);
        // The flag is set before the first yield, so an OnTalk call during the animation already
        // sees it and starts nothing.
        GameTalk.FlagON(3231);
        GameTalk.SetRoleMotion(486,2039);
        yield return StartCoroutine(GameTalk.WaitMotionFinished(486, 2039));
        GameTalk.SetRoleMotion(486, 2040);
        GameTalk.StartTalk(false);
        yield return null;
    }
}
