/*
 * Runs once, under flag 7005, which is set before any yield: plays motion 2034 on role 4005 to its
 * end, calls ChangeRoleMap(3315, 12002, …), then disables role 4005.
 */
using UnityEngine;
using System.Collections;


public class Trap4005: MonoBehaviour {
  public void OnTalk() {
    StartCoroutine(DoTalk());
  }

  public IEnumerator DoTalk() {
    GameTalk.StartTalk(true);

    if (!GameTalk.GetFlag(7005)) {
      GameTalk.FlagON(7005);
      GameTalk.SetRoleMotion(4005, 2034);
      yield return StartCoroutine(GameTalk.WaitMotionFinished(4005, 2034));
      GameTalk.ChangeRoleMap(3315, 12002, -5.9f, -18.53f, -66.31f, -180);
      GameTalk.DisableRole(4005, true);
    }

    GameTalk.StartTalk(false);
    yield return null;
  }
}
