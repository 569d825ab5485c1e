/*
 * Runs a second coach driver with the same flow as Talk1236: a refusal while flag 1951 is set and
 * 1952 is not, otherwise a ride offer. NPC_TAxi shows a menu of two destinations plus a decline
 * option. Only the menu texts, the speaker id 1237, the coordinates and the facings differ. DoTalk
 * opens and closes the talk around both paths. DoRangeTalk only yields once.
 */
using UnityEngine;
using System.Collections;

public class Talk1237 : MonoBehaviour
{
    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);

        // 金額完成，手動回城
        if (GameTalk.GetFlag(1951) && !GameTalk.GetFlag(1952))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1237, "不好意思，今日馬兒不聽話，不肯開工哩！"));
        }
        else
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1237, "敢情您走得腳痠了吧？要不坐個馬車，讓小人送您過去可好？"));
            yield return StartCoroutine(NPC_TAxi());
        }

        GameTalk.StartTalk(false);
        yield return null;
    }

    public IEnumerator NPC_TAxi()
    {
        GameTalk.SetTalkSelectText(1, "門口。");
        GameTalk.SetTalkSelectText(2, "宮門。");
        GameTalk.SetTalkSelectText(3, "不了，我自己走。");

        yield return StartCoroutine(GameTalk.ShowTalkSelectMenu("您想上哪去？"));
        GameTalk.CloseTalkMsg();
        // Ids other than 1 to 3 match no branch, so the player stays where they are with no reply.
        int select = GameTalk.GetTalkSelectID();

        if (select == 1)
        {
            yield return StartCoroutine(GameTalk.WaitFadeTime(1, 1));
            // The role is moved to (-0.1, 0.24, -150) with facing 180 between the two fades.
            // Choice 2 uses (-3.1, 0.1, 13.3) with facing 0.
            GameTalk.SetRolePos(1, -0.1f, 0.24f, -150f);
            GameTalk.SetRoleDir(-1, 180.0f, 0, 601);
            yield return StartCoroutine(GameTalk.WaitFadeTime(0, 1.5f));
            GameTalk.StartTalk(false);
        }
        else if (select == 2)
        {
            yield return StartCoroutine(GameTalk.WaitFadeTime(1, 1));
            GameTalk.SetRolePos(1, -3.1f, 0.1f, 13.3f);
            GameTalk.SetRoleDir(-1, 0, 0, 601);
            yield return StartCoroutine(GameTalk.WaitFadeTime(0, 1.5f));
            GameTalk.StartTalk(false);
        }
        else if (select == 3)
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1237, "要是腳痠就過來，別客氣啊。"));
        }
    }

    public IEnumerator DoRangeTalk()
    {
        yield return null;
    }
}
