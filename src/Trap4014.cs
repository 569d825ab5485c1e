/*
 * Runs once, under flag 7014, which is set before any yield: plays motion 2034 on role 4014 to its
 * end, waits for CallFight(576), and only then disables role 4014.
 */
using UnityEngine;
using System.Collections;


public class Trap4014: MonoBehaviour {
  public void OnTalk() {
    StartCoroutine(DoTalk());
  }

  public IEnumerator DoTalk() {
    GameTalk.StartTalk(true);

    if (!GameTalk.GetFlag(7014)) {
      GameTalk.FlagON(7014);
      GameTalk.SetRoleMotion(4014, 2034);
      yield return StartCoroutine(GameTalk.WaitMotionFinished(4014, 2034));

      yield return StartCoroutine(GameTalk.CallFight(576));

      GameTalk.DisableRole(4014, true);
    }

    GameTalk.StartTalk(false);
    yield return null;
  }
}
