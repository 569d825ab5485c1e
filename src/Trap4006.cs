/*
 * Runs once, under flag 7006, which is set before any yield: plays motion 2034 on role 4006 to its
 * end, calls ChangeRoleMap(3317, 12002, …), then disables role 4006.
 */
using UnityEngine;
using System.Collections;


public class Trap4006: MonoBehaviour {
  public void OnTalk() {
    StartCoroutine(DoTalk());
  }

  public IEnumerator DoTalk() {
    GameTalk.StartTalk(true);

    if (!GameTalk.GetFlag(7006)) {
      GameTalk.FlagON(7006);
      GameTalk.SetRoleMotion(4006, 2034);
      yield return StartCoroutine(GameTalk.WaitMotionFinished(4006, 2034));
      GameTalk.ChangeRoleMap(3317, 12002, 83.82f, 5.08f, 126.56f, -90);
      GameTalk.DisableRole(4006, true);
    }

    GameTalk.StartTalk(false);
    yield return null;
  }
}
