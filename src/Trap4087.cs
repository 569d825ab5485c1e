/*
 * Turns flags 7278 and 7279 on and turns 7281, 7282, 7283, 7285 and 7288 off, moving a role only
 * when its flag changes. It undoes the flags that Trap4084 and Trap4086 set, apart from 7287,
 * which it does not touch.
 */
using UnityEngine;
using System.Collections;

public class Trap4087 : MonoBehaviour {
    public void OnTalk() {
        StartCoroutine(DoTalk());
    }

    public IEnumerator DoTalk() {
        // StartTalk(true) comes first and StartTalk(false) comes last, so every flag read and
        // write below happens between them within one step.
        GameTalk.StartTalk(true);
        if (!GameTalk.GetFlag(7278)) {
            GameTalk.FlagON(7278);
            GameTalk.SetRoleMotion(4078, 2007);
            GameTalk.SetRoleQueuedMotion(4078, 2009);
        }
        if (!GameTalk.GetFlag(7279)) {
            GameTalk.FlagON(7279);
            GameTalk.SetRoleMotion(4079, 2007);
            GameTalk.SetRoleQueuedMotion(4079, 2009);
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
