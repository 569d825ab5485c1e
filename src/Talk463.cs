/*
 * Shows a single message between StartTalk(true) and StartTalk(false), but only while flag 1752 is
 * unset. If the flag is set, nothing is shown.
 */
using System.Collections;
using UnityEngine;

public class Talk463 : MonoBehaviour {
  public IEnumerator DoTalk() {
    GameTalk.StartTalk(true);
    if (!GameTalk.GetFlag(1752)){
      yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "好破舊的屋子啊。"));
    }
    GameTalk.StartTalk(false);
    yield return null;
  }

  public IEnumerator DoRangeTalk() {
    yield return null;
  }
}
