/*
 * Runs once, under flag 7002, which is set before any yield: plays motion 2034 on role 4002 to its
 * end, calls ChangeRoleMap(3312, 12002, …), then disables role 4002.
 */
using UnityEngine;
using System.Collections;


public class Trap4002: MonoBehaviour {
  public void OnTalk() {
    StartCoroutine(DoTalk());
  }

  public IEnumerator DoTalk() {
    GameTalk.StartTalk(true);

    if (!GameTalk.GetFlag(7002)) {
      GameTalk.FlagON(7002);
      GameTalk.SetRoleMotion(4002, 2034);
      yield return StartCoroutine(GameTalk.WaitMotionFinished(4002, 2034));
      GameTalk.ChangeRoleMap(3312, 12002, 131.05f, -7.37f, -67.77f, -180);
      GameTalk.DisableRole(4002, true);
    }

    GameTalk.StartTalk(false);
    yield return null;
  }
}
