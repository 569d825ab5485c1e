/*
 * Stores the NPC's facing, plays two lines in sequence for speaker 1222 from one of two sets
 * chosen by flag 1953, then turns the NPC back to the stored direction.
 */
using UnityEngine;
using System.Collections;

public class Talk1222 : MonoBehaviour
{
    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);

        int ID = GameTalk.GetNpcID();
        float npcdir = GameTalk.GetRoleDir(ID);

        // Same flag tested both ways, so exactly one pair plays, each line waiting for the one
        // before it.
        if (!GameTalk.GetFlag(1953))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1222, "我們打小就進宮，外面究竟是甚麼樣子？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1222, "我想，朝歌城裡一定很熱鬧。"));
        }
        else if (GameTalk.GetFlag(1953))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1222, "朝歌城裡的姑娘，不知是否跟您身後的姑娘一樣美麗？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1222, "我要等到甚麼時候，才能到朝歌城裡看一看？"));
        }

        GameTalk.SetRoleDirSpeed(300f);
        GameTalk.SetRoleDir(ID, npcdir, 0, 0);


        GameTalk.StartTalk(false);

        yield return null;
    }

    public IEnumerator DoRangeTalk()
    {
        yield return null;
    }
}
