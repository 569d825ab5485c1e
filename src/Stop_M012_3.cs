/*
 * Shows one message when talked to, walks the role with id -1 to a fixed position, and then ends
 * the talk session.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class Stop_M012_3 : MonoBehaviour {

    public void OnTalk() {
        StartCoroutine(DoTalk());
    }

    public IEnumerator DoTalk() {

        GameTalk.StartTalk(true);

        yield return StartCoroutine(GameTalk.WaitTalkMsg(1576, "此處為大人居所，閒雜人等不可久留。"));
        GameTalk.SetMoveRole(-1, 125.1f, -0.016f, -17.04f, 4.2f);

        // Awaiting the move keeps talk mode on until the walk is complete.
        yield return StartCoroutine(GameTalk.WaitMoveRole(-1));
        GameTalk.StartTalk(false);
        yield return null;
    }
}
