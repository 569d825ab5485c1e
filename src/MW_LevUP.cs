/*
 * Plays upgrade cutscene shots for roles 4801 to 4804 when talked to, but only once flag 28 is on.
 * Four system levels are read, and each level of 3 or more makes a camera shot due; flags 7737,
 * 7738 and 7739 are switched on as their shots play, so each shot plays only while its flag is
 * off. DoTalk plays the role 4801 opening once under flag 7740 and then calls Talk1 to Talk4. Each
 * Talk method plays its own shot first, then any other shots still due, and ends by restoring the
 * camera and waiting on the same system message.
 */
using UnityEngine;
using System.Collections;


public class MW_LevUP: MonoBehaviour {
  /// <summary>
  /// Does nothing until flag 28 is on; running DoTalk as a coroutine lets it wait on camera moves
  /// and motions across frames.
  /// </summary>
  public void OnTalk() {
    if (GameTalk.GetFlag(28)) {
      StartCoroutine(DoTalk());
    }
  }

  public IEnumerator DoTalk() {
    // Enters talk mode; nothing returns early, so every path reaches StartTalk(false) at the end.
    GameTalk.StartTalk(true);

    // Read once and used by both passes below; each Talk method reads the levels again for itself.
    int ID1 = GameTalk.GetMonsterCompositeSystemLevel();
    int ID2 = GameTalk.GetManufactureSystemLevel();
    int ID3 = GameTalk.GetRefineSystemLevel();
    int ID4 = GameTalk.GetSpellTransferSystemLevel();

    // Opening block, run once: flag 7740 is switched on before the first yield, so a second start
    // of DoTalk while this one waits already skips it.
    if (!GameTalk.GetFlag(7740)) {
      GameTalk.FlagON(7740);
      // Depth of field stays off through the shots and is turned back on either by a Talk method
      // or by the else branch below.
      GameTalk.SetCameraDOFEffect(false);

      GameTalk.SetCameraLookAt("MW_Camera_1", "MW_LooK_1");
      yield return StartCoroutine(GameTalk.WaitTime(0.1f));

      // Motion 2036 is waited on to its end, while 2037 is only given 0.1 s before the code moves
      // on.
      GameTalk.SetRoleMotion(4801, 2036);
      yield return StartCoroutine(GameTalk.WaitMotionFinished(4801, 2036));

      GameTalk.SetRoleMotion(4801, 2037);
      yield return StartCoroutine(GameTalk.WaitTime(0.1f));

      // Whichever Talk runs first also plays every other due shot and sets its flag, so the later
      // checks here are skipped. Example: ID1=3, ID3=4 and the others 0 make Talk1 play the 4802
      // shot (7737) and the 4804 shot (7738), and the ID3 check then finds 7738 on.
      if (ID1 >= 3 && !GameTalk.GetFlag(7737)) {
        yield return StartCoroutine(Talk1());
      }
      if (ID2 >= 3 && !GameTalk.GetFlag(7737)) {
        yield return StartCoroutine(Talk2());
      }
      if (ID3 >= 3 && !GameTalk.GetFlag(7738)) {
        yield return StartCoroutine(Talk3());
      }
      // Runs when Talk4 was not started. If 7737, 7738 and 7739 are all still off, no Talk ran, so
      // this branch restores the camera and shows the message itself.
      if (ID4 >= 3 && !GameTalk.GetFlag(7739)) {
        yield return StartCoroutine(Talk4());
      } else if (
        !GameTalk.GetFlag(7737)
        && !GameTalk.GetFlag(7738)
        && !GameTalk.GetFlag(7739)
      ) {
        GameTalk.SetCameraDOFEffect(true);
        GameTalk.SetCameraNormalMode();
        yield return StartCoroutine(GameTalk.ShowSystemMsg("壺界設施已完成升級！", true));
      }
    }

    // Second pass, reached on every call, including calls after 7740 is on: it plays the shot for
    // any level now at 3 or more whose flag is still off.
    if (ID1 >= 3 && !GameTalk.GetFlag(7737)) {
      yield return StartCoroutine(Talk1());
    }
    if (ID2 >= 3 && !GameTalk.GetFlag(7737)) {
      yield return StartCoroutine(Talk2());
    }
    if (ID3 >= 3 && !GameTalk.GetFlag(7738)) {
      yield return StartCoroutine(Talk3());
    }
    if (ID4 >= 3 && !GameTalk.GetFlag(7739)) {
      yield return StartCoroutine(Talk4());
    }

    GameTalk.StartTalk(false);
    yield return null;
  }

  /// <summary>
  /// Plays the role 4802 shot under flag 7737, then the 4804 shot if ID3 is at least 3 and the 4803
  /// shot if ID4 is, each only while its flag is off.
  /// </summary>
  public IEnumerator Talk1() {
    int ID1 = GameTalk.GetMonsterCompositeSystemLevel();
    int ID2 = GameTalk.GetManufactureSystemLevel();
    int ID3 = GameTalk.GetRefineSystemLevel();
    int ID4 = GameTalk.GetSpellTransferSystemLevel();

    GameTalk.SetCameraDOFEffect(false);

    // Each shot block sets its flag before yielding and points the camera at its named pair. It
    // then waits 0.1 s, plays motion 2036 to its end, sets 2037 and waits 0.5 s.
    if (!GameTalk.GetFlag(7737)) {
      GameTalk.FlagON(7737);
      GameTalk.SetCameraLookAt("MW_Camera_2", "MW_LooK_2");
      yield return StartCoroutine(GameTalk.WaitTime(0.1f));

      GameTalk.SetRoleMotion(4802, 2036);
      yield return StartCoroutine(GameTalk.WaitMotionFinished(4802, 2036));

      GameTalk.SetRoleMotion(4802, 2037);
      yield return StartCoroutine(GameTalk.WaitTime(0.5f));
    }

    if (ID3 >= 3 && !GameTalk.GetFlag(7738)) {
      GameTalk.FlagON(7738);
      GameTalk.SetCameraLookAt("MW_Camera_4", "MW_LooK_4");
      yield return StartCoroutine(GameTalk.WaitTime(0.1f));

      GameTalk.SetRoleMotion(4804, 2036);
      yield return StartCoroutine(GameTalk.WaitMotionFinished(4804, 2036));

      GameTalk.SetRoleMotion(4804, 2037);
      yield return StartCoroutine(GameTalk.WaitTime(0.5f));
    }

    if (ID4 >= 3 && !GameTalk.GetFlag(7739)) {
      GameTalk.FlagON(7739);
      GameTalk.SetCameraLookAt("MW_Camera_3", "MW_LooK_3");
      yield return StartCoroutine(GameTalk.WaitTime(0.1f));

      GameTalk.SetRoleMotion(4803, 2036);
      yield return StartCoroutine(GameTalk.WaitMotionFinished(4803, 2036));

      GameTalk.SetRoleMotion(4803, 2037);
      yield return StartCoroutine(GameTalk.WaitTime(0.5f));
    }

    // Runs even when no block played, for example when all three flags were already on, so the
    // message is shown on every call.
    GameTalk.SetCameraDOFEffect(true);
    GameTalk.SetCameraNormalMode();
    yield return StartCoroutine(GameTalk.ShowSystemMsg("壺界設施已完成升級！", true));
  }

  /// <summary>
  /// Plays the same shots, in the same order and under the same conditions, as Talk1.
  /// </summary>
  public IEnumerator Talk2() {
    int ID1 = GameTalk.GetMonsterCompositeSystemLevel();
    int ID2 = GameTalk.GetManufactureSystemLevel();
    int ID3 = GameTalk.GetRefineSystemLevel();
    int ID4 = GameTalk.GetSpellTransferSystemLevel();

    GameTalk.SetCameraDOFEffect(false);

    if (!GameTalk.GetFlag(7737)) {
      GameTalk.FlagON(7737);
			GameTalk.SetCameraLookAt("MW_Camera_2", "MW_LooK_2");
			yield return StartCoroutine(GameTalk.WaitTime(0.1f));

      GameTalk.SetRoleMotion(4802, 2036);
      yield return StartCoroutine(GameTalk.WaitMotionFinished(4802, 2036));

      GameTalk.SetRoleMotion(4802, 2037);
      yield return StartCoroutine(GameTalk.WaitTime(0.5f));
    }

    if (ID3 >= 3 && !GameTalk.GetFlag(7738)) {
      GameTalk.FlagON(7738);
      GameTalk.SetCameraLookAt("MW_Camera_4", "MW_LooK_4");
			yield return StartCoroutine(GameTalk.WaitTime(0.1f));

      GameTalk.SetRoleMotion(4804, 2036);
      yield return StartCoroutine(GameTalk.WaitMotionFinished(4804, 2036));

      GameTalk.SetRoleMotion(4804, 2037);
      yield return StartCoroutine(GameTalk.WaitTime(0.5f));
    }

    if (ID4 >= 3 && !GameTalk.GetFlag(7739)) {
      GameTalk.FlagON(7739);
      GameTalk.SetCameraLookAt("MW_Camera_3", "MW_LooK_3");
			yield return StartCoroutine(GameTalk.WaitTime(0.1f));

      GameTalk.SetRoleMotion(4803, 2036);
      yield return StartCoroutine(GameTalk.WaitMotionFinished(4803, 2036));

      GameTalk.SetRoleMotion(4803, 2037);
      yield return StartCoroutine(GameTalk.WaitTime(0.5f));
    }

    GameTalk.SetCameraDOFEffect(true);
    GameTalk.SetCameraNormalMode();
    yield return StartCoroutine(GameTalk.ShowSystemMsg("壺界設施已完成升級！", true));
  }

  /// <summary>
  /// Opens with the role 4804 shot under flag 7738, then the 4802 shot when ID1 or ID2 is at least
  /// 3, then the 4803 shot when ID4 is.
  /// </summary>
  public IEnumerator Talk3() {
    int ID1 = GameTalk.GetMonsterCompositeSystemLevel();
    int ID2 = GameTalk.GetManufactureSystemLevel();
    int ID3 = GameTalk.GetRefineSystemLevel();
    int ID4 = GameTalk.GetSpellTransferSystemLevel();

    GameTalk.SetCameraDOFEffect(false);

    if (!GameTalk.GetFlag(7738)) {
      GameTalk.FlagON(7738);
      GameTalk.SetCameraLookAt("MW_Camera_4", "MW_LooK_4");
			yield return StartCoroutine(GameTalk.WaitTime(0.1f));

      GameTalk.SetRoleMotion(4804, 2036);
      yield return StartCoroutine(GameTalk.WaitMotionFinished(4804, 2036));

      GameTalk.SetRoleMotion(4804, 2037);
      yield return StartCoroutine(GameTalk.WaitTime(0.5f));
    }

    // ID1 and ID2 both lead to the 4802 shot under flag 7737, so it plays at most once. With ID1=3
    // and ID2=5, the first check sets 7737 and the second is skipped.
    if (ID1 >= 3 && !GameTalk.GetFlag(7737)) {
      GameTalk.FlagON(7737);
      GameTalk.SetCameraLookAt("MW_Camera_2", "MW_LooK_2");
			yield return StartCoroutine(GameTalk.WaitTime(0.1f));

      GameTalk.SetRoleMotion(4802, 2036);
      yield return StartCoroutine(GameTalk.WaitMotionFinished(4802, 2036));

      GameTalk.SetRoleMotion(4802, 2037);
      yield return StartCoroutine(GameTalk.WaitTime(0.5f));
    }

    if (ID2 >= 3 && !GameTalk.GetFlag(7737)) {
      GameTalk.FlagON(7737);
      GameTalk.SetCameraLookAt("MW_Camera_2", "MW_LooK_2");
			yield return StartCoroutine(GameTalk.WaitTime(0.1f));

      GameTalk.SetRoleMotion(4802, 2036);
      yield return StartCoroutine(GameTalk.WaitMotionFinished(4802, 2036));

      GameTalk.SetRoleMotion(4802, 2037);
      yield return StartCoroutine(GameTalk.WaitTime(0.5f));
    }

    if (ID4 >= 3 && !GameTalk.GetFlag(7739)) {
      GameTalk.FlagON(7739);
      GameTalk.SetCameraLookAt("MW_Camera_3", "MW_LooK_3");
			yield return StartCoroutine(GameTalk.WaitTime(0.1f));

      GameTalk.SetRoleMotion(4803, 2036);
      yield return StartCoroutine(GameTalk.WaitMotionFinished(4803, 2036));

      GameTalk.SetRoleMotion(4803, 2037);
      yield return StartCoroutine(GameTalk.WaitTime(0.5f));
    }

    GameTalk.SetCameraDOFEffect(true);
    GameTalk.SetCameraNormalMode();
    yield return StartCoroutine(GameTalk.ShowSystemMsg("壺界設施已完成升級！", true));
  }

  /// <summary>
  /// Opens with the role 4803 shot under flag 7739, then the 4802 shot via ID1 or ID2, then the
  /// 4804 shot via ID3, each only while its flag is off.
  /// </summary>
  public IEnumerator Talk4() {
    int ID1 = GameTalk.GetMonsterCompositeSystemLevel();
    int ID2 = GameTalk.GetManufactureSystemLevel();
    int ID3 = GameTalk.GetRefineSystemLevel();
    int ID4 = GameTalk.GetSpellTransferSystemLevel();

    GameTalk.SetCameraDOFEffect(false);

    if (!GameTalk.GetFlag(7739)) {
      GameTalk.FlagON(7739);
      GameTalk.SetCameraLookAt("MW_Camera_3", "MW_LooK_3");
			yield return StartCoroutine(GameTalk.WaitTime(0.1f));

      GameTalk.SetRoleMotion(4803, 2036);
      yield return StartCoroutine(GameTalk.WaitMotionFinished(4803, 2036));

      GameTalk.SetRoleMotion(4803, 2037);
      yield return StartCoroutine(GameTalk.WaitTime(0.5f));
    }

    if (ID1 >= 3 && !GameTalk.GetFlag(7737)) {
      GameTalk.FlagON(7737);
      GameTalk.SetCameraLookAt("MW_Camera_2", "MW_LooK_2");
			yield return StartCoroutine(GameTalk.WaitTime(0.1f));

      GameTalk.SetRoleMotion(4802, 2036);
      yield return StartCoroutine(GameTalk.WaitMotionFinished(4802, 2036));

      GameTalk.SetRoleMotion(4802, 2037);
      yield return StartCoroutine(GameTalk.WaitTime(0.5f));
    }

    if (ID2 >= 3 && !GameTalk.GetFlag(7737)) {
      GameTalk.FlagON(7737);
      GameTalk.SetCameraLookAt("MW_Camera_2", "MW_LooK_2");
			yield return StartCoroutine(GameTalk.WaitTime(0.1f));

      GameTalk.SetRoleMotion(4802, 2036);
      yield return StartCoroutine(GameTalk.WaitMotionFinished(4802, 2036));

      GameTalk.SetRoleMotion(4802, 2037);
      yield return StartCoroutine(GameTalk.WaitTime(0.5f));
    }

    if (ID3 >= 3 && !GameTalk.GetFlag(7738)) {
      GameTalk.FlagON(7738);
      GameTalk.SetCameraLookAt("MW_Camera_4", "MW_LooK_4");
			yield return StartCoroutine(GameTalk.WaitTime(0.1f));

      GameTalk.SetRoleMotion(4804, 2036);
      yield return StartCoroutine(GameTalk.WaitMotionFinished(4804, 2036));

      GameTalk.SetRoleMotion(4804, 2037);
      yield return StartCoroutine(GameTalk.WaitTime(0.5f));
    }

    GameTalk.SetCameraDOFEffect(true);
    GameTalk.SetCameraNormalMode();
    yield return StartCoroutine(GameTalk.ShowSystemMsg("壺界設施已完成升級！", true));
  }
}
