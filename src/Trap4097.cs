/*
 * Sets flags 7289, 7290 and 7291 and clears 7292, 7293, 7294 and 7295 through GameTalk, with a
 * motion only for roles whose flag changes. Trap4093, Trap4094 and Trap4095 all clear these three
 * flags, so a talk with any of them undoes this one.
 */
using UnityEngine;
using System.Collections;

public class Trap4097 : MonoBehaviour {
    public void OnTalk() {
        StartCoroutine(DoTalk());
    }

    public IEnumerator DoTalk() {
        GameTalk.StartTalk(true);
        if (!GameTalk.GetFlag(7289)) {
            GameTalk.FlagON(7289);
            GameTalk.SetRoleMotion(4089, 2007);
            GameTalk.SetRoleQueuedMotion(4089, 2009);
        }
        if (!GameTalk.GetFlag(7290)) {
            GameTalk.FlagON(7290);
            GameTalk.SetRoleMotion(4090, 2007);
            GameTalk.SetRoleQueuedMotion(4090, 2009);
        }
        // Trap4090 also sets 7291, so after a talk there this block finds the flag on and skips
        // role 4091's motion.
        if (!GameTalk.GetFlag(7291)) {
            GameTalk.FlagON(7291);
            GameTalk.SetRoleMotion(4091, 2007);
            GameTalk.SetRoleQueuedMotion(4091, 2009);
        }
        if (GameTalk.GetFlag(7292)) {
            GameTalk.FlagOFF(7292);
            GameTalk.SetRoleMotion(4092, 2008);
            GameTalk.SetRoleQueuedMotion(4092, 601);
        }
        if (GameTalk.GetFlag(7293)) {
            GameTalk.FlagOFF(7293);
            GameTalk.SetRoleMotion(4093, 2008);
            GameTalk.SetRoleQueuedMotion(4093, 601);
        }
        if (GameTalk.GetFlag(7294)) {
            GameTalk.FlagOFF(7294);
            GameTalk.SetRoleMotion(4094, 2008);
            GameTalk.SetRoleQueuedMotion(4094, 601);
        }
        if (GameTalk.GetFlag(7295)) {
            GameTalk.FlagOFF(7295);
            GameTalk.SetRoleMotion(4095, 2008);
            GameTalk.SetRoleQueuedMotion(4095, 601);
        }
        GameTalk.StartTalk(false);
        yield return null;
    }
}
