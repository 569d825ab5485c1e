/*
 * Runs a children's game scene with two versions picked by flag 1951. Both have speakers 1248 to
 * 1252 trade lines. Role 1250 is turned with FaceRoleDir (target -1, speed 300), then 1248, 1249,
 * 1251 and 1252 the same way. Only the 1951 version reads the facings of roles 1251 to 1255 before
 * any turn and sets them back at the end. The other version leaves the turned roles as they are
 * when the talk closes.
 */
using UnityEngine;
using System.Collections;

public class Talk1248 : MonoBehaviour
{
    // 鬼：1248 / 周人：1249 / 小女孩：1250 / 嫂子：1251 / 小男孩：1252
    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);

        if (GameTalk.GetFlag(1951))
        {
            // The facings are read before any FaceRoleDir call, so the values kept are the ones
            // from before this scene.
            float npcdir1 = GameTalk.GetRoleDir(1251); // 嫂子
            float npcdir2 = GameTalk.GetRoleDir(1252); // 小男孩
            float npcdir3 = GameTalk.GetRoleDir(1253); // 寵物
            float npcdir4 = GameTalk.GetRoleDir(1254); // 波弟
            float npcdir5 = GameTalk.GetRoleDir(1255); // 小琴

            yield return StartCoroutine(GameTalk.WaitTalkMsg(1248, "我們來玩打仗遊戲！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1249, "誰當周人？"));
            // Only 1250 turns before its own line. The other four turn together right after it.
            GameTalk.FaceRoleDir(1250, -1, 300, 0, 0);
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1250, "這位大哥哥！"));
            GameTalk.FaceRoleDir(1248, -1, 300, 0, 0);
            GameTalk.FaceRoleDir(1249, -1, 300, 0, 0);
            GameTalk.FaceRoleDir(1251, -1, 300, 0, 0);
            GameTalk.FaceRoleDir(1252, -1, 300, 0, 0);
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "………………"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1251, "（嗚，這位大哥哥的表情好可怕。）"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1252, "（我們要不要快逃？）"));

            // SetRoleDirSpeed(300) is issued before each of the five SetRoleDir calls. Each of
            // roles 1251 to 1255 goes back to the facing read at the start.
            GameTalk.SetRoleDirSpeed(300);
            GameTalk.SetRoleDir(1251, npcdir1, 0, 0);
            GameTalk.SetRoleDirSpeed(300);
            GameTalk.SetRoleDir(1252, npcdir2, 0, 0);
            GameTalk.SetRoleDirSpeed(300);
            GameTalk.SetRoleDir(1253, npcdir3, 0, 0);
            GameTalk.SetRoleDirSpeed(300);
            GameTalk.SetRoleDir(1254, npcdir4, 0, 0);
            GameTalk.SetRoleDirSpeed(300);
            GameTalk.SetRoleDir(1255, npcdir5, 0, 0);
        }
        else
        {
            // The 1951-clear version uses the same turn order as above, but it reads and restores
            // no facings.
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1248, "我們來玩捉鬼！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1249, "誰當鬼？"));
            GameTalk.FaceRoleDir(1250, -1, 300, 0, 0);
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1250, "這位大哥哥！"));
            GameTalk.FaceRoleDir(1248, -1, 300, 0, 0);
            GameTalk.FaceRoleDir(1249, -1, 300, 0, 0);
            GameTalk.FaceRoleDir(1251, -1, 300, 0, 0);
            GameTalk.FaceRoleDir(1252, -1, 300, 0, 0);
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "呃，等等……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1251, "誰叫你要偷聽我們說話！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1252, "對嘛對嘛，你當鬼！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（快逃啊～～）"));
        }

        GameTalk.StartTalk(false);
        yield return null;
    }

    public IEnumerator DoRangeTalk()
    {
        yield return null;
    }
}
