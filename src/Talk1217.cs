/*
 * Stores the NPC's facing, plays one line for speaker 1217 chosen by flag 1953, then turns the NPC
 * back to the stored direction.
 */
using UnityEngine;
using System.Collections;

public class Talk1217 : MonoBehaviour
{
    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);

        int ID = GameTalk.GetNpcID();
        float npcdir = GameTalk.GetRoleDir(ID);

        if (!GameTalk.GetFlag(1953))
		{
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1217, "我跟弟兄們在此護衛殷侯大人。"));
        }
		else if (GameTalk.GetFlag(1953))
		{
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1217, "#鳳公子真是商國的一大功臣。"));
		}
		
		// Turn speed is set ahead of the SetRoleDir call that follows.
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
