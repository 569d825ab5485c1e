/*
 * Runs once, under flag 7008, which is set before any yield: plays motion 2034 on role 4008 to its
 * end, waits for CallFight(573), and only then disables role 4008.
 */
using UnityEngine;
using System.Collections;


public class Trap4008: MonoBehaviour {
  public void OnTalk() {
    StartCoroutine(DoTalk());
  }

  public IEnumerator DoTalk() {
    GameTalk.StartTalk(true);

    if (!GameTalk.GetFlag(7008)) {
      GameTalk.FlagON(7008);
      GameTalk.SetRoleMotion(4008, 2034);
      yield return StartCoroutine(GameTalk.WaitMotionFinished(4008, 2034));

      yield return StartCoroutine(GameTalk.CallFight(573));

      GameTalk.DisableRole(4008, true);
    }

    GameTalk.StartTalk(false);
    yield return null;
  }
}
