/*
 * Runs once, under flag 7010, which is set before any yield: plays motion 2034 on role 4010 to its
 * end, waits for CallFight(577), and only then disables role 4010.
 */
using UnityEngine;
using System.Collections;


public class Trap4010: MonoBehaviour {
  public void OnTalk() {
    StartCoroutine(DoTalk());
  }

  public IEnumerator DoTalk() {
    GameTalk.StartTalk(true);

    if (!GameTalk.GetFlag(7010)) {
      GameTalk.FlagON(7010);
      GameTalk.SetRoleMotion(4010, 2034);
      yield return StartCoroutine(GameTalk.WaitMotionFinished(4010, 2034));

      yield return StartCoroutine(GameTalk.CallFight(577));

      GameTalk.DisableRole(4010, true);
    }

    GameTalk.StartTalk(false);
    yield return null;
  }
}
