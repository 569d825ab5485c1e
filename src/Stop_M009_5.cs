/*
 * Holds a talk session that shows two messages, then walks the role with id -1 to a fixed point
 * and waits there.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class Stop_M009_5 : MonoBehaviour {

    public void OnTalk() {
        StartCoroutine(DoTalk());
    }

    public IEnumerator DoTalk() {

        GameTalk.StartTalk(true);

        yield return StartCoroutine(GameTalk.WaitTalkMsg(1270, "此處為大人居所。"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1271, "閒雜人等不可久留。"));

        GameTalk.SetMoveRole(-1, 174.95f, 0.098f, -69.38f, 1.0f);

        yield return StartCoroutine(GameTalk.WaitMoveRole(-1));

        // Talk mode ends only after WaitMoveRole finishes, because the move is awaited first.
        GameTalk.StartTalk(false);
        yield return null;
    }
}
