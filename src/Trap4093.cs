/*
 * Sets flags 7279 and 7292 and clears 7289, 7290, 7291, 7294, 7295 and 7297 through GameTalk, with
 * a motion for each role whose flag changes. Flag 7279 is also set by Trap4078 and Trap4087 and
 * cleared by Trap4081, Trap4082, Trap4083, Trap4085 and Trap4088, so a talk here can reverse those
 * clears.
 */
using UnityEngine;
using System.Collections;

public class Trap4093 : MonoBehaviour {
    public void OnTalk() {
        StartCoroutine(DoTalk());
    }

    public IEnumerator DoTalk() {
        GameTalk.StartTalk(true);
        // Example: after Trap4088 has cleared 7279, this block turns it back on and role 4079
        // plays 2007 with 2009 queued. If Trap4087 had already set it, nothing happens here.
        if (!GameTalk.GetFlag(7279)) {
            GameTalk.FlagON(7279);
            GameTalk.SetRoleMotion(4079, 2007);
            GameTalk.SetRoleQueuedMotion(4079, 2009);
        }
        if (!GameTalk.GetFlag(7292)) {
            GameTalk.FlagON(7292);
            GameTalk.SetRoleMotion(4092, 2007);
            GameTalk.SetRoleQueuedMotion(4092, 2009);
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
        if (GameTalk.GetFlag(7297)) {
            GameTalk.FlagOFF(7297);
            GameTalk.SetRoleMotion(4097, 2008);
            GameTalk.SetRoleQueuedMotion(4097, 601);
        }
        GameTalk.StartTalk(false);
        yield return null;
    }
}
