/*
 * Shows one message when talked to, walks the role with id -1 to a fixed position, and then ends
 * the talk session.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class Stop_M012_4 : MonoBehaviour {

    public void OnTalk() {
        StartCoroutine(DoTalk());
    }

    public IEnumerator DoTalk() {

        GameTalk.StartTalk(true);

        yield return StartCoroutine(GameTalk.WaitTalkMsg(1577, "此處為大人居所，閒雜人等不可久留。"));
        GameTalk.SetMoveRole(-1, 125.59f, -0.004f, 26.85f, 176.5f);

        // Awaiting the move keeps talk mode on until the walk is complete.
        yield return StartCoroutine(GameTalk.WaitMoveRole(-1));
        GameTalk.StartTalk(false);
        yield return null;
    }

}
