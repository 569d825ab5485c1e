/*
 * One-time trap on role 494: it plays motion 2039 to its end, then switches to motion 2040, and
 * flag 3232 keeps it from repeating.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using iGUI;
using iGUI.Windows;


public class Trap_494 : MonoBehaviour {

    public void OnTalk()
    {
        if (!GameTalk.GetFlag(3232)) 
        { StartCoroutine(DoTalk()); }
    }

    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);
        // The flag is set before the first yield, so an OnTalk call during the animation already
        // sees it and starts nothing new.
        GameTalk.FlagON(3232);
        GameTalk.SetRoleMotion(494, 2039);

        yield return StartCoroutine(GameTalk.WaitMotionFinished(494, 2039));
        GameTalk.SetRoleMotion(494, 2040);
        GameTalk.StartTalk(false);
        yield return null;
        
       
    }
}
