/*
 * One-time trap on role 493: it plays motion 2039 to its end, then switches to motion 2040, and
 * flag 3233 keeps it from repeating.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using iGUI;
using iGUI.Windows;

public class Trap_493 : MonoBehaviour {

    public void OnTalk()
    {
        if (!GameTalk.GetFlag(3233)) 
        { StartCoroutine(DoTalk()); }
    }

    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);
        // The flag is set before the first yield, so an OnTalk call during the animation already
        // sees it and starts nothing.
        GameTalk.FlagON(3233);
        GameTalk.SetRoleMotion(493, 2039);

        yield return StartCoroutine(GameTalk.WaitMotionFinished(493, 2039));
        GameTalk.SetRoleMotion(493, 2040);
        GameTalk.StartTalk(false);
        yield return null;
    }   
}
