/*
 * A talk here turns flags 7273 and 7282 on and turns 7278, 7279, 7283, 7285, 7287 and 7288 off
 * through GameTalk, and each role whose flag changes gets a new motion. No flag is both set and
 * cleared in DoTalk, so the order of the blocks only decides the order of the motion calls.
 */
using UnityEngine;
using System.Collections;

public class Trap4081 : MonoBehaviour {
    public void OnTalk() {
        StartCoroutine(DoTalk());
    }

    /// <summary>
    /// As a C# iterator, none of this body runs until the first MoveNext, which StartCoroutine
    /// performs. Calling DoTalk directly without iterating it changes nothing.
    /// </summary>
    public IEnumerator DoTalk() {
        GameTalk.StartTalk(true);
        if (!GameTalk.GetFlag(7273)) {
            GameTalk.FlagON(7273);
            GameTalk.SetRoleMotion(4073, 2007);
            GameTalk.SetRoleQueuedMotion(4073, 2009);
        }
        if (!GameTalk.GetFlag(7282)) {
            GameTalk.FlagON(7282);
            GameTalk.SetRoleMotion(4082, 2007);
            GameTalk.SetRoleQueuedMotion(4082, 2009);
        }
        // The clearing blocks mirror the setting ones. A flag that is on is switched off, and its
        // role plays 2008 with 601 queued; a flag that is already off is left alone.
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
        GameTalk.StartTalk(false);
        yield return null;
    }
}
