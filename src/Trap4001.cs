/*
 * Runs once, under flag 7001, which is set before any yield: plays motion 2034 on role 4001 to its
 * end, calls ChangeRoleMap(3311, 12002, …), then disables role 4001.
 */
using UnityEngine;
using System.Collections;


public class Trap4001: MonoBehaviour {
  public void OnTalk() {
    StartCoroutine(DoTalk());
  }

  public IEnumerator DoTalk() {
    GameTalk.StartTalk(true);

    if (!GameTalk.GetFlag(7001)) {
      GameTalk.FlagON(7001);
      GameTalk.SetRoleMotion(4001, 2034);
      yield return StartCoroutine(GameTalk.WaitMotionFinished(4001, 2034));
      GameTalk.ChangeRoleMap(3311, 12002, 47.27f, -7.28f, 42.99f, 0);
      GameTalk.DisableRole(4001, true);
    }

    GameTalk.StartTalk(false);
    yield return null;
  }
}
