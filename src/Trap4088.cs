/*
 * Sets flags 7277, 7283 and 7285 and clears 7278, 7279, 7281 and 7282, so a talk here reverses the
 * two flags Trap4087 sets. Each block checks its flag before writing it. As long as GetFlag
 * reports what FlagON and FlagOFF wrote, a repeated talk skips every block and plays no further
 * motions.
 */
using UnityEngine;
using System.Collections;

public class Trap4088 : MonoBehaviour {
    public void OnTalk() {
        StartCoroutine(DoTalk());
    }

    public IEnumerator DoTalk() {
        GameTalk.StartTalk(true);
        // Role 4077 pairs with flag 7277, keeping the same 3200 gap as every other block.
        if (!GameTalk.GetFlag(7277)) {
            GameTalk.FlagON(7277);
            GameTalk.SetRoleMotion(4077, 2007);
            GameTalk.SetRoleQueuedMotion(4077, 2009);
        }
        if (!GameTalk.GetFlag(7283)) {
            GameTalk.FlagON(7283);
            GameTalk.SetRoleMotion(4083, 2007);
            GameTalk.SetRoleQueuedMotion(4083, 2009);
        }
        if (!GameTalk.GetFlag(7285)) {
            GameTalk.FlagON(7285);
            GameTalk.SetRoleMotion(4085, 2007);
            GameTalk.SetRoleQueuedMotion(4085, 2009);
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
        GameTalk.StartTalk(false);
        yield return null;
    }
}
