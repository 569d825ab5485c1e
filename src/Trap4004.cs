/*
 * Runs once, under flag 7004, which is set before any yield: plays motion 2034 on role 4004 to its
 * end, calls ChangeRoleMap(3314, 12002, …), then disables role 4004.
 */
using UnityEngine;
using System.Collections;


public class Trap4004: MonoBehaviour {
  public void OnTalk() {
    StartCoroutine(DoTalk());
  }

  public IEnumerator DoTalk() {
    GameTalk.StartTalk(true);

    if (!GameTalk.GetFlag(7004)) {
      GameTalk.FlagON(7004);
      GameTalk.SetRoleMotion(4004, 2034);
      yield return StartCoroutine(GameTalk.WaitMotionFinished(4004, 2034));
      GameTalk.ChangeRoleMap(3314, 12002, -19.18f, -7.33f, 36.7f, -180);
      GameTalk.DisableRole(4004, true);
    }

    GameTalk.StartTalk(false);
    yield return null;
  }
}
