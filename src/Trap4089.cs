/*
 * A talk here only sets flag 7306 and, if it was off, plays 2007 then 2009 on role 4106. Later
 * talks skip the block while the flag stays on.
 */
using UnityEngine;
using System.Collections;

public class Trap4089 : MonoBehaviour {
    public void OnTalk() {
        StartCoroutine(DoTalk());
    }

    public IEnumerator DoTalk() {
        GameTalk.StartTalk(true);
        if (!GameTalk.GetFlag(7306)) {
            GameTalk.FlagON(7306);
            GameTalk.SetRoleMotion(4106, 2007);
            GameTalk.SetRoleQueuedMotion(4106, 2009);
        }
        GameTalk.StartTalk(false);
        yield return null;
    }
}
