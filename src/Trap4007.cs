/*
 * Runs once, under flag 7007, which is set before any yield: plays motion 2034 on role 4007 to its
 * end, waits for CallFight(571), and only then disables role 4007.
 */
using UnityEngine;
using System.Collections;


public class Trap4007: MonoBehaviour {
  public void OnTalk() {
    StartCoroutine(DoTalk());
  }

  public IEnumerator DoTalk() {
    GameTalk.StartTalk(true);

    if (!GameTalk.GetFlag(7007)) {
      GameTalk.FlagON(7007);
      GameTalk.SetRoleMotion(4007, 2034);
      yield return StartCoroutine(GameTalk.WaitMotionFinished(4007, 2034));

      yield return StartCoroutine(GameTalk.CallFight(571));

      GameTalk.DisableRole(4007, true);
    }

    GameTalk.StartTalk(false);
    yield return null;
  }
}
