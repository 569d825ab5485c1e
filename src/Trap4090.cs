/*
 * Sets flags 7291, 7297 and 7304 and clears 7292, 7293, 7294 and 7295, moving each role whose flag
 * changes. Flag 7304 is also cleared by Trap4098, and 7293 and 7294 are set by Trap4079 and
 * Trap4078, so the final state depends on which trap was talked to last.
 */
using UnityEngine;
using System.Collections;

public class Trap4090 : MonoBehaviour {
    public void OnTalk() {
        StartCoroutine(DoTalk());
    }

    public IEnumerator DoTalk() {
        GameTalk.StartTalk(true);
        if (!GameTalk.GetFlag(7291)) {
            GameTalk.FlagON(7291);
            GameTalk.SetRoleMotion(4091, 2007);
            GameTalk.SetRoleQueuedMotion(4091, 2009);
        }
        // Trap4093, Trap4094 and Trap4095 each clear 7297, so a talk with any of them undoes this
        // step.
        if (!GameTalk.GetFlag(7297)) {
            GameTalk.FlagON(7297);
            GameTalk.SetRoleMotion(4097, 2007);
            GameTalk.SetRoleQueuedMotion(4097, 2009);
        }
        if (!GameTalk.GetFlag(7304)) {
            GameTalk.FlagON(7304);
            GameTalk.SetRoleMotion(4104, 2007);
            GameTalk.SetRoleQueuedMotion(4104, 2009);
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
