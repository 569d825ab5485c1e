/*
 * Runs once, under flag 7012, which is set before any yield: plays motion 2034 on role 4012 to its
 * end, waits for CallFight(572), and only then disables role 4012.
 */
using UnityEngine;
using System.Collections;


public class Trap4012: MonoBehaviour {
  public void OnTalk() {
    StartCoroutine(DoTalk());
  }

  public IEnumerator DoTalk() {
    GameTalk.StartTalk(true);

    if (!GameTalk.GetFlag(7012)) {
      GameTalk.FlagON(7012);
      GameTalk.SetRoleMotion(4012, 2034);
      yield return StartCoroutine(GameTalk.WaitMotionFinished(4012, 2034));

      yield return StartCoroutine(GameTalk.CallFight(572));

      GameTalk.DisableRole(4012, true);
    }

    GameTalk.StartTalk(false);
    yield return null;
  }
}
