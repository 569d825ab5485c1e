/*
 * A talk sets flags 7285 and 7287 if they are off, giving roles 4085 and 4087 motion 2007 with
 * 2009 queued. Flags that are already on, and all other flags, are left as they are.
 */
using UnityEngine;
using System.Collections;

public class Trap4086 : MonoBehaviour {
    public void OnTalk() {
        StartCoroutine(DoTalk());
    }

    public IEnumerator DoTalk() {
        GameTalk.StartTalk(true);
        if (!GameTalk.GetFlag(7285)) {
            GameTalk.FlagON(7285);
            GameTalk.SetRoleMotion(4085, 2007);
            GameTalk.SetRoleQueuedMotion(4085, 2009);
        }
        if (!GameTalk.GetFlag(7287)) {
            GameTalk.FlagON(7287);
            GameTalk.SetRoleMotion(4087, 2007);
            GameTalk.SetRoleQueuedMotion(4087, 2009);
        }
        GameTalk.StartTalk(false);
        yield return null;
    }
}
