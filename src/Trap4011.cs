/*
 * Runs once, under flag 7011, which is set before any yield: plays motion 2034 on role 4011 to its
 * end, waits for CallFight(579), and only then disables role 4011.
 */
using UnityEngine;
using System.Collections;


public class Trap4011: MonoBehaviour {
  public void OnTalk() {
    StartCoroutine(DoTalk());
  }

  public IEnumerator DoTalk() {
    GameTalk.StartTalk(true);

    if (!GameTalk.GetFlag(7011)) {
      GameTalk.FlagON(7011);
      GameTalk.SetRoleMotion(4011, 2034);
      yield return StartCoroutine(GameTalk.WaitMotionFinished(4011, 2034));

      yield return StartCoroutine(GameTalk.CallFight(579));

      GameTalk.DisableRole(4011, true);
    }

    GameTalk.StartTalk(false);
    yield return null;
  }
}
