/*
 * Opens a talk, waits through StartCoroutine for one message to finish, then closes the talk.
 */
using System.Collections;
using UnityEngine;

public class Talk471 : MonoBehaviour {
  public IEnumerator DoTalk() {
    GameTalk.StartTalk(true);
    yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "師父…………"));
    GameTalk.StartTalk(false);
    yield return null;
  }

  public IEnumerator DoRangeTalk() {
    yield return null;
  }
}
