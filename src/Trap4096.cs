/*
 * A talk here only sets flags 7295 and 7297, moving roles 4095 and 4097 with 2007 then 2009 if
 * each flag was off. Nothing is cleared, and a talk with Trap4093 clears both flags again.
 */
using UnityEngine;
using System.Collections;

public class Trap4096 : MonoBehaviour {
    public void OnTalk() {
        StartCoroutine(DoTalk());
    }

    public IEnumerator DoTalk() {
        GameTalk.StartTalk(true);
        if (!GameTalk.GetFlag(7295)) {
            GameTalk.FlagON(7295);
            GameTalk.SetRoleMotion(4095, 2007);
            GameTalk.SetRoleQueuedMotion(4095, 2009);
        }
        if (!GameTalk.GetFlag(7297)) {
            GameTalk.FlagON(7297);
            GameTalk.SetRoleMotion(4097, 2007);
            GameTalk.SetRoleQueuedMotion(4097, 2009);
        }
        GameTalk.StartTalk(false);
        yield return null;
    }
}
