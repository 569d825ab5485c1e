/*
 * Switches GameTalk flags and role motions when talked to. DoTalk sets 7278, 7287 and 7293 and
 * clears 7281, 7282, 7283, 7285 and 7288, and it changes each flag only if it is not already in
 * that state. The flags are shared through GameTalk, so other Trap classes change the same
 * numbers: for example, Trap4087 also sets 7278, while Trap4081 clears it.
 */
using UnityEngine;
using System.Collections;

public class Trap4079 : MonoBehaviour {
    public void OnTalk() {
        StartCoroutine(DoTalk());
    }

    public IEnumerator DoTalk() {
        // StartTalk(true) and StartTalk(false) bracket every flag and motion call below, and all
        // of them run before the coroutine's only yield.
        GameTalk.StartTalk(true);
        // Example: if 7278 is already on, this block is skipped and role 4078 gets no new motion.
        // Otherwise the flag is turned on, and role 4078 plays 2007 with 2009 queued after it.
        if (!GameTalk.GetFlag(7278)) {
            GameTalk.FlagON(7278);
            GameTalk.SetRoleMotion(4078, 2007);
            GameTalk.SetRoleQueuedMotion(4078, 2009);
        }
        if (!GameTalk.GetFlag(7287)) {
            GameTalk.FlagON(7287);
            GameTalk.SetRoleMotion(4087, 2007);
            GameTalk.SetRoleQueuedMotion(4087, 2009);
        }
        if (!GameTalk.GetFlag(7293)) {
            GameTalk.FlagON(7293);
            GameTalk.SetRoleMotion(4093, 2007);
            GameTalk.SetRoleQueuedMotion(4093, 2009);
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
