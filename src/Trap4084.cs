/*
 * A talk here only turns flags 7282 and 7283 on, playing 2007 then 2009 for roles 4082 and 4083
 * when each flag was off. It clears nothing, and a flag that is already on stays untouched.
 */
using UnityEngine;
using System.Collections;

public class Trap4084 : MonoBehaviour {
    public void OnTalk() {
        StartCoroutine(DoTalk());
    }

    public IEnumerator DoTalk() {
        GameTalk.StartTalk(true);
        if (!GameTalk.GetFlag(7282)) {
            GameTalk.FlagON(7282);
            GameTalk.SetRoleMotion(4082, 2007);
            GameTalk.SetRoleQueuedMotion(4082, 2009);
        }
        if (!GameTalk.GetFlag(7283)) {
            GameTalk.FlagON(7283);
            GameTalk.SetRoleMotion(4083, 2007);
            GameTalk.SetRoleQueuedMotion(4083, 2009);
        }
        GameTalk.StartTalk(false);
        yield return null;
    }
}
