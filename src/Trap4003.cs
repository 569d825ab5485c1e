/*
 * Runs once, under flag 7003, which is set before any yield: plays motion 2034 on role 4003 to its
 * end, calls ChangeRoleMap(3313, 12002, …), then disables role 4003.
 */
using UnityEngine;
using System.Collections;


public class Trap4003: MonoBehaviour {
  public void OnTalk() {
    StartCoroutine(DoTalk());
  }

  public IEnumerator DoTalk() {
    GameTalk.StartTalk(true);

    if (!GameTalk.GetFlag(7003)) {
      GameTalk.FlagON(7003);
      GameTalk.SetRoleMotion(4003, 2034);
      yield return StartCoroutine(GameTalk.WaitMotionFinished(4003, 2034));
      GameTalk.ChangeRoleMap(3313, 12002, 155.36f, 5.03f, 121.77f, 0);
      GameTalk.DisableRole(4003, true);
    }

    GameTalk.StartTalk(false);
    yield return null;
  }
}
