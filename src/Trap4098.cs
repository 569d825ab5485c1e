/*
 * Sets flags 7237 and 7299 and clears every flag from 7300 to 7305. Each change is paired with the
 * role numbered 3200 below the flag, so 7237 goes with role 4037. Clearing 7304 undoes the flag
 * that Trap4090 sets.
 */
using UnityEngine;
using System.Collections;

public class Trap4098 : MonoBehaviour {
    public void OnTalk() {
        StartCoroutine(DoTalk());
    }

    public IEnumerator DoTalk() {
        GameTalk.StartTalk(true);
        // Flag 7237 sits well below the other flags here but follows the same rule: if it is off,
        // set it and play 2007 then 2009 on role 4037.
        if (!GameTalk.GetFlag(7237)) {
            GameTalk.FlagON(7237);
            GameTalk.SetRoleMotion(4037, 2007);
            GameTalk.SetRoleQueuedMotion(4037, 2009);
        }
        if (!GameTalk.GetFlag(7299)) {
            GameTalk.FlagON(7299);
            GameTalk.SetRoleMotion(4099, 2007);
            GameTalk.SetRoleQueuedMotion(4099, 2009);
        }
        if (GameTalk.GetFlag(7300)) {
            GameTalk.FlagOFF(7300);
            GameTalk.SetRoleMotion(4100, 2008);
            GameTalk.SetRoleQueuedMotion(4100, 601);
        }
        if (GameTalk.GetFlag(7301)) {
            GameTalk.FlagOFF(7301);
            GameTalk.SetRoleMotion(4101, 2008);
            GameTalk.SetRoleQueuedMotion(4101, 601);
        }
        if (GameTalk.GetFlag(7302)) {
            GameTalk.FlagOFF(7302);
            GameTalk.SetRoleMotion(4102, 2008);
            GameTalk.SetRoleQueuedMotion(4102, 601);
        }
        if (GameTalk.GetFlag(7303)) {
            GameTalk.FlagOFF(7303);
            GameTalk.SetRoleMotion(4103, 2008);
            GameTalk.SetRoleQueuedMotion(4103, 601);
        }
        if (GameTalk.GetFlag(7304)) {
            GameTalk.FlagOFF(7304);
            GameTalk.SetRoleMotion(4104, 2008);
            GameTalk.SetRoleQueuedMotion(4104, 601);
        }
        if (GameTalk.GetFlag(7305)) {
            GameTalk.FlagOFF(7305);
            GameTalk.SetRoleMotion(4105, 2008);
            GameTalk.SetRoleQueuedMotion(4105, 601);
        }
        // All six clearing blocks run before this call in the same step. The coroutine then yields
        // once and finishes on the next resume.
        GameTalk.StartTalk(false);
        yield return null;
    }
}
