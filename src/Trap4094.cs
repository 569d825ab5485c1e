/*
 * Sets flags 7278 and 7295 and clears 7289, 7290, 7291, 7292, 7293 and 7297, giving each changed
 * role its motion. It reverses Trap4097, which sets 7289, 7290 and 7291 and clears 7295. It also
 * clears the 7297 that Trap4096 sets, while keeping that class's 7295 on.
 */
using UnityEngine;
using System.Collections;

public class Trap4094 : MonoBehaviour {
    public void OnTalk() {
        StartCoroutine(DoTalk());
    }

    public IEnumerator DoTalk() {
        GameTalk.StartTalk(true);
        if (!GameTalk.GetFlag(7278)) {
            GameTalk.FlagON(7278);
            GameTalk.SetRoleMotion(4078, 2007);
            GameTalk.SetRoleQueuedMotion(4078, 2009);
        }
        // This block is skipped when 7295 is already on, as it is after a talk with Trap4096; role
        // 4095 then gets no new motion from this call.
        if (!GameTalk.GetFlag(7295)) {
            GameTalk.FlagON(7295);
            GameTalk.SetRoleMotion(4095, 2007);
            GameTalk.SetRoleQueuedMotion(4095, 2009);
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
        GameTalk.StartTalk(false);
        yield return null;
    }
}
