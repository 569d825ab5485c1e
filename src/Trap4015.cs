/*
 * Runs once, under flag 7015, which is set before any yield: plays motion 2034 on role 4015 to its
 * end and waits for CallFight(578). It then sets motion 2007 on role 4045 with 2009 queued after
 * it, and disables role 4015.
 */
using UnityEngine;
using System.Collections;


public class Trap4015: MonoBehaviour {
  public void OnTalk() {
    StartCoroutine(DoTalk());
  }

  public IEnumerator DoTalk() {
    GameTalk.StartTalk(true);

    if (!GameTalk.GetFlag(7015)) {
      GameTalk.FlagON(7015);
      GameTalk.SetRoleMotion(4015, 2034);
      yield return StartCoroutine(GameTalk.WaitMotionFinished(4015, 2034));

      yield return StartCoroutine(GameTalk.CallFight(578));

      GameTalk.SetRoleMotion(4045, 2007);
      GameTalk.SetRoleQueuedMotion(4045, 2009);
      GameTalk.DisableRole(4015, true);
    }

    GameTalk.StartTalk(false);
    yield return null;
  }
}
