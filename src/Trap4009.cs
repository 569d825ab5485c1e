/*
 * Runs once, under flag 7009, which is set before any yield: plays motion 2034 on role 4009 to its
 * end, waits for CallFight(575), and only then disables role 4009.
 */
using UnityEngine;
using System.Collections;


public class Trap4009: MonoBehaviour {
  public void OnTalk() {
    StartCoroutine(DoTalk());
  }

  public IEnumerator DoTalk() {
    GameTalk.StartTalk(true);

    if (!GameTalk.GetFlag(7009)) {
      GameTalk.FlagON(7009);
      GameTalk.SetRoleMotion(4009, 2034);
      yield return StartCoroutine(GameTalk.WaitMotionFinished(4009, 2034));

      yield return StartCoroutine(GameTalk.CallFight(575));

      GameTalk.DisableRole(4009, true);
    }

    GameTalk.StartTalk(false);
    yield return null;
  }
}
