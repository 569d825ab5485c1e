/*
 * Turns flags 7285 and 7288 on and turns 7278, 7279, 7281, 7282 and 7287 off, with a motion for
 * each role whose flag actually changes. Other Trap classes write the same flag numbers, so the
 * result depends on which trap was talked to last. For instance, Trap4086 sets 7285 and 7287; a
 * talk here then clears 7287 but leaves 7285 on.
 */
using UnityEngine;
using System.Collections;

public class Trap4083 : MonoBehaviour {
    public void OnTalk() {
        StartCoroutine(DoTalk());
    }

    public IEnumerator DoTalk() {
        GameTalk.StartTalk(true);
        // This block is skipped when 7285 is already on, so a second talk in a row plays no motion
        // for role 4085.
        if (!GameTalk.GetFlag(7285)) {
            GameTalk.FlagON(7285);
            GameTalk.SetRoleMotion(4085, 2007);
            GameTalk.SetRoleQueuedMotion(4085, 2009);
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
