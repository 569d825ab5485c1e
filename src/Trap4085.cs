/*
 * Sets flags 7283, 7286 and 7288 and clears 7278, 7279, 7281, 7282 and 7287, pairing each change
 * with a motion on the role numbered 3200 below the flag. OnTalk starts DoTalk, which does all its
 * work before its single yield and ends on the next resume.
 */
using UnityEngine;
using System.Collections;

public class Trap4085 : MonoBehaviour {
    public void OnTalk() {
        StartCoroutine(DoTalk());
    }

    public IEnumerator DoTalk() {
        GameTalk.StartTalk(true);
        // Worked case: with 7283 off and 7282 on, this block sets 7283 and moves role 4083, and a
        // block further down clears 7282 and moves role 4082. So a talk here undoes half of what
        // Trap4084 sets.
        if (!GameTalk.GetFlag(7283)) {
            GameTalk.FlagON(7283);
            GameTalk.SetRoleMotion(4083, 2007);
            GameTalk.SetRoleQueuedMotion(4083, 2009);
        }
        if (!GameTalk.GetFlag(7286)) {
            GameTalk.FlagON(7286);
            GameTalk.SetRoleMotion(4086, 2007);
            GameTalk.SetRoleQueuedMotion(4086, 2009);
        }
        if (!GameTalk.GetFlag(7288)) {
            GameTalk.FlagON(7288);
            GameTalk.SetRoleMotion(4088, 2007);
            GameTalk.SetRoleQueuedMotion(4088, 2009);
        }
        if (GameTalk.GetFlag(7278)) {
            GameTalk.FlagOFF(7278);
            GameTalk.SetRoleMotion(4078, 2008);
            GameTalk.SetRoleQueuedMotion(4078, 601);
        }
        if (GameTalk.GetFlag(7279)) {
            GameTalk.FlagOFF(7279);
            GameTalk.SetRoleMotion(4079, 2008);
            GameTalk.SetRoleQueuedMotion(4079, 601);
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
        if (GameTalk.GetFlag(7287)) {
            GameTalk.FlagOFF(7287);
            GameTalk.SetRoleMotion(4087, 2008);
            GameTalk.SetRoleQueuedMotion(4087, 601);
        }
        GameTalk.StartTalk(false);
        yield return null;
    }
}
