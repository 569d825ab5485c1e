/*
 * Opens a facility menu chosen by the talked-to role, once flags 1205 and 28 are both on. Roles
 * 4801 to 4805 each set their own option texts, wait for ShowTalkSelectMenu, then read
 * GetTalkSelectID. Each option except the last opens one menu, and the last one closes the talk
 * message. With both flags off a single line is shown instead; with only one flag on, or any other
 * role ID, nothing is shown before talk mode ends.
 */
using UnityEngine;
using System.Collections;


public class MW_Talking : MonoBehaviour {
  public IEnumerator DoTalk() {
    // Read before talk mode starts; this ID picks the branch below.
    int ID = GameTalk.GetNpcID();
    GameTalk.StartTalk(true);

    if (!GameTalk.GetFlag(1205) && !GameTalk.GetFlag(28)) {
      yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "這不知道是什麼，看起來挺詭異的。"));
    } else if (GameTalk.GetFlag(1205) && GameTalk.GetFlag(28)) {

      if (ID == 4801) {
        GameTalk.SetTalkSelectText(1, "壺心");
        GameTalk.SetTalkSelectText(2, "取消");
        yield return StartCoroutine(GameTalk.ShowTalkSelectMenu("請選擇您想使用的設施。"));

        // Option IDs run from 1 in the order set above; any other value matches no branch, and
        // nothing opens.
        int select = GameTalk.GetTalkSelectID();
        if (select == 1) {
          GameTalk.OpenWOPCenterMenu();
        } else if (select == 2) {
          GameTalk.CloseTalkMsg();
        }

      } else if (ID == 4802) {
        GameTalk.SetTalkSelectText(1, "煉妖爐");
        GameTalk.SetTalkSelectText(2, "煉器盧");
        GameTalk.SetTalkSelectText(3, "取消");
        yield return StartCoroutine(GameTalk.ShowTalkSelectMenu("請選擇您想使用的設施。"));

        int select = GameTalk.GetTalkSelectID();
        if (select == 1) {
          GameTalk.OpenWOPMonsterCompositeMenu();
        } else if (select == 2) {
          GameTalk.OpenWOPManufactureMenu();
        } else if (select == 3) {
          GameTalk.CloseTalkMsg();
        }

      } else if (ID == 4803) {
        GameTalk.SetTalkSelectText(1, "嫁術");
        GameTalk.SetTalkSelectText(2, "化神");
        GameTalk.SetTalkSelectText(3, "取消");
        yield return StartCoroutine(GameTalk.ShowTalkSelectMenu("請選擇您想使用的設施。"));

        int select = GameTalk.GetTalkSelectID();
        if (select == 1) {
          GameTalk.OpenWOPSpellTransferMenu();
        } else if (select == 2) {
          GameTalk.OpenWOPUpgradeMenu();
        } else if (select == 3) {
          GameTalk.CloseTalkMsg();
        }

      } else if (ID == 4804) {
        GameTalk.SetTalkSelectText(1, "聚合");
        GameTalk.SetTalkSelectText(2, "冶金爐");
        GameTalk.SetTalkSelectText(3, "取消");
        yield return StartCoroutine(GameTalk.ShowTalkSelectMenu("請選擇您想使用的設施。"));

        int select = GameTalk.GetTalkSelectID();
        if (select == 1) {
          GameTalk.OpenWOPSevenRingMenu();
        } else if (select == 2) {
          GameTalk.OpenWOPRefineMenu();
        } else if (select == 3) {
          GameTalk.CloseTalkMsg();
        }

      } else if (ID == 4805) {
        GameTalk.SetTalkSelectText(1, "鬥神");
        GameTalk.SetTalkSelectText(2, "取消");
        yield return StartCoroutine(GameTalk.ShowTalkSelectMenu("請選擇您想使用的設施。"));

        int select = GameTalk.GetTalkSelectID();
        if (select == 1) {
          GameTalk.OpenWOPArenaMenu();
        } else if (select == 2) {
          GameTalk.CloseTalkMsg();
        }

      }

    }

    // Every branch falls through to here, so talk mode ends on each path.
    GameTalk.StartTalk(false);
    yield return null;
  }
}
