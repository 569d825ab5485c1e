/*
 * Runs once, under flag 7013, which is set before any yield: plays motion 2034 on role 4013 to its
 * end and waits for CallFight(574). It then sets motion 2007 on role 4054 with 2009 queued after
 * it, and disables role 4013.
 */
using UnityEngine;
using System.Collections;


public class Trap4013: MonoBehaviour {
  public void OnTalk() {
    StartCoroutine(DoTalk());
  }

  public IEnumerator DoTalk() {
    GameTalk.StartTalk(true);

    if (!GameTalk.GetFlag(7013)) {
      GameTalk.FlagON(7013);
      GameTalk.SetRoleMotion(4013, 2034);
      yield return StartCoroutine(GameTalk.WaitMotionFinished(4013, 2034));

      yield return StartCoroutine(GameTalk.CallFight(574));

      GameTalk.SetRoleMotion(4054, 2007);
      GameTalk.SetRoleQueuedMotion(4054, 2009);
      GameTalk.DisableRole(4013, true);
    }

    GameTalk.StartTalk(false);
    yield return null;
  }
}
