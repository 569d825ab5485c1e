/*
 * Sets flag 7294 and clears 7289, 7290, 7291, 7292, 7293 and 7297, each with a role motion only
 * when the flag changes. Flag 7295 is left alone, so a 7295 set by Trap4094 or Trap4096 survives a
 * talk here. Trap4090 and Trap4097, in turn, clear the 7294 set here.
 */
using UnityEngine;
using System.Collections;

public class Trap4095 : MonoBehaviour {
    public void OnTalk() {
        StartCoroutine(DoTalk());
    }

    public IEnumerator DoTalk() {
        GameTalk.StartTalk(true);
        if (!GameTalk.GetFlag(7294)) {
            GameTalk.FlagON(7294);
            GameTalk.SetRoleMotion(4094, 2007);
            GameTalk.SetRoleQueuedMotion(4094, 2009);
        }
        if (GameTalk.GetFlag(7289)) {
            GameTalk.FlagOFF(7289);
            GameTalk.SetRoleMotion(4089, 2008);
            GameTalk.SetRoleQueuedMotion(4089, 601);
        }
        if (GameTalk.GetFlag(7290)) {
            GameTalk.FlagOFF(7290);
            GameTalk.SetRoleMotion(4090, 2008);
            GameTalk.SetRoleQueuedMotion(4090, 601);
        }
        if (GameTalk.GetFlag(7291)) {
            GameTalk.FlagOFF(7291);
            GameTalk.SetRoleMotion(4091, 2008);
            GameTalk.SetRoleQueuedMotion(4091, 601);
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
        if (GameTalk.GetFlag(7297)) {
            GameTalk.FlagOFF(7297);
            GameTalk.SetRoleMotion(4097, 2008);
            GameTalk.SetRoleQueuedMotion(4097, 601);
        }
        // All six clearing blocks have run by this point, whether or not any of them found its
        // flag on.
        GameTalk.StartTalk(false);
        yield return null;
    }
}
