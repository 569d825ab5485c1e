/*
 * Reacts to a talk by switching a fixed set of GameTalk flags and giving a motion to each role
 * whose flag changes. OnTalk starts DoTalk as a coroutine. DoTalk turns flags 7279, 7287 and 7294
 * on and turns 7281, 7282, 7283, 7285 and 7288 off, all between StartTalk(true) and
 * StartTalk(false). Each flag number here is its role number plus 3200, for example flag 7279 with
 * role 4079.
 */
using UnityEngine;
using System.Collections;

public class Trap4078 : MonoBehaviour {
    public void OnTalk() {
        // StartCoroutine runs DoTalk straight away up to its first yield, so every flag and motion
        // change is finished by the time this call returns.
        StartCoroutine(DoTalk());
    }

    public IEnumerator DoTalk() {
        GameTalk.StartTalk(true);
        if (!GameTalk.GetFlag(7279)) {
            GameTalk.FlagON(7279);
            GameTalk.SetRoleMotion(4079, 2007);
            GameTalk.SetRoleQueuedMotion(4079, 2009);
        }
        if (!GameTalk.GetFlag(7287)) {
            GameTalk.FlagON(7287);
            GameTalk.SetRoleMotion(4087, 2007);
            GameTalk.SetRoleQueuedMotion(4087, 2009);
        }
        if (!GameTalk.GetFlag(7294)) {
            GameTalk.FlagON(7294);
            GameTalk.SetRoleMotion(4094, 2007);
            GameTalk.SetRoleQueuedMotion(4094, 2009);
        }
        if (GameTalk.GetFlag(7281)) {
            GameTalk.FlagOFF(7281);
            GameTalk.SetRoleMotion(4081, 2008);
            GameTalk.SetRoleQueuedMotion(4081, 601);
        }
        if (GameTalk.GetFlag(7282)) {
            GameTalk.FlagOFF(7282);
            GameTalk.SetRoleMotion(4082, 2008);
            GameTalk.SetRoleQueuedMotion(4082, 601);
        }
        if (GameTalk.GetFlag(7283)) {
            GameTalk.FlagOFF(7283);
            GameTalk.SetRoleMotion(4083, 2008);
            GameTalk.SetRoleQueuedMotion(4083, 601);
        }
        if (GameTalk.GetFlag(7285)) {
            GameTalk.FlagOFF(7285);
            GameTalk.SetRoleMotion(4085, 2008);
            GameTalk.SetRoleQueuedMotion(4085, 601);
        }
        if (GameTalk.GetFlag(7288)) {
            GameTalk.FlagOFF(7288);
            GameTalk.SetRoleMotion(4088, 2008);
            GameTalk.SetRoleQueuedMotion(4088, 601);
        }
        GameTalk.StartTalk(false);
        yield return null;
    }
}
