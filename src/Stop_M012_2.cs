/*
 * Shows one message when talked to, walks the role with id -1 to a fixed position, and then ends
 * the talk session.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class Stop_M012_2 : MonoBehaviour {

    public void OnTalk() {
        StartCoroutine(DoTalk());
    }

    public IEnumerator DoTalk() {

        GameTalk.StartTalk(true);

        yield return StartCoroutine(GameTalk.WaitTalkMsg(1615, "此處為王宮禁地，閒雜人等不可靠近。"));
        GameTalk.SetMoveRole(-1, -53.31f, -0.06f, 57.22f, 215.3f);

        // Awaiting the move keeps talk mode on until the walk is complete.
        yield return StartCoroutine(GameTalk.WaitMoveRole(-1));
        GameTalk.StartTalk(false);
        yield return null;
    }
}
