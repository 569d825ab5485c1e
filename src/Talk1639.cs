/*
 * Plays a scripted exchange among NPCs 1639 to 1643 and speaker -1, turning the group during the
 * talk and restoring their facing afterwards. The five directions are read with GetRoleDir before
 * any FaceRoleDir call, so the saved values are the ones from before the scene.
 */
using System.Collections;
using UnityEngine;

public class Talk1639 : MonoBehaviour
{

    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);
        float npcdir1 = GameTalk.GetRoleDir(1639);
        float npcdir2 = GameTalk.GetRoleDir(1640);
        float npcdir3 = GameTalk.GetRoleDir(1641);
        float npcdir4 = GameTalk.GetRoleDir(1642);
        float npcdir5 = GameTalk.GetRoleDir(1643);
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1639, "我們來玩打仗遊戲！"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1640, "誰當殷人？"));
        GameTalk.FaceRoleDir(1641, -1, 300f, 0, 0);
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1641, "這位大哥哥！"));
        // 1641 turns before its own line and the other four only after it, so the group turns in
        // two steps.
        GameTalk.FaceRoleDir(1639, -1, 300f, 0, 0);
        GameTalk.FaceRoleDir(1640, -1, 300f, 0, 0);
        GameTalk.FaceRoleDir(1642, -1, 300f, 0, 0);
        GameTalk.FaceRoleDir(1643, -1, 300f, 0, 0);
        yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "………………"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1642, "（嗚，這位大哥哥看起來好兇。）"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1643, "（他該不會真的是殷人吧？）"));
        // Each SetRoleDir that restores a saved direction is preceded by its own
        // SetRoleDirSpeed(300f), matching the 300f used when the roles were turned.
        GameTalk.SetRoleDirSpeed(300f);
        GameTalk.SetRoleDir(1639, npcdir1, 0, 0);
        GameTalk.SetRoleDirSpeed(300f);
        GameTalk.SetRoleDir(1640, npcdir2, 0, 0);
        GameTalk.SetRoleDirSpeed(300f);
        GameTalk.SetRoleDir(1641, npcdir3, 0, 0);
        GameTalk.SetRoleDirSpeed(300f);
        GameTalk.SetRoleDir(1642, npcdir4, 0, 0);
        GameTalk.SetRoleDirSpeed(300f);
        GameTalk.SetRoleDir(1643, npcdir5, 0, 0);
        GameTalk.StartTalk(false);
        yield return null;
    }

    public IEnumerator DoRangeTalk()
    {
        yield return null;
    }
}
