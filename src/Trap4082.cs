/*
 * Sets only flag 7281, for role 4081, and clears six others (7278, 7279, 7283, 7285, 7287 and
 * 7288), each paired with the role number 3200 below it. OnTalk is the entry point and hands the
 * work to DoTalk through StartCoroutine.
 */
using UnityEngine;
using System.Collections;

public class Trap4082 : MonoBehaviour {
    public void OnTalk() {
        StartCoroutine(DoTalk());
    }

    public IEnumerator DoTalk() {
        GameTalk.StartTalk(true);
        // In every block, SetRoleMotion comes before SetRoleQueuedMotion, so role 4081 receives
        // 2007 first and 2009 second.
        if (!GameTalk.GetFlag(7281)) {
            GameTalk.FlagON(7281);
            GameTalk.SetRoleMotion(4081, 2007);
            GameTalk.SetRoleQueuedMotion(4081, 2009);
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
        if (GameTalk.GetFlag(7287)) {
            GameTalk.FlagOFF(7287);
            GameTalk.SetRoleMotion(4087, 2008);
            GameTalk.SetRoleQueuedMotion(4087, 601);
        }
        if (GameTalk.GetFlag(7288)) {
            GameTalk.FlagOFF(7288);
            GameTalk.SetRoleMotion(4088, 2008);
            GameTalk.SetRoleQueuedMotion(4088, 601);
        }
        // StartTalk(true) and this call happen in the same step, because the yield after this line
        // is the method's first and only suspension point.
        GameTalk.StartTalk(false);
        yield return null;
    }
}
