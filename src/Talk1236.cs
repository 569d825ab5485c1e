/*
 * Runs the coach driver's talk. When flag 1951 is set and 1952 is not, the driver gives only a
 * refusal line. Otherwise he offers a ride, and NPC_TAxi shows a three-choice menu. DoTalk opens
 * the talk before either branch and closes it afterwards, so NPC_TAxi relies on being run inside
 * that open talk. DoRangeTalk only yields once.
 */
using UnityEngine;
using System.Collections;

public class Talk1236 : MonoBehaviour
{
    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);

        // 金額完成，手動回城
        if (GameTalk.GetFlag(1951) && !GameTalk.GetFlag(1952))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1236, "不好意思，今日馬兒不聽話，不肯開工哩！"));
        }
        else
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1236, "敢情您走得腳痠了吧？要不坐個馬車，讓小人送您過去可好？"));
            // Yielded so that DoTalk's closing StartTalk(false) waits until the move or the
            // decline line has finished.
            yield return StartCoroutine(NPC_TAxi());
        }

        GameTalk.StartTalk(false);
        yield return null;
    }

    public IEnumerator NPC_TAxi()
    {
        GameTalk.SetTalkSelectText(1, "宮門。");
        GameTalk.SetTalkSelectText(2, "行館。");
        GameTalk.SetTalkSelectText(3, "不了，我自己走。");

        yield return StartCoroutine(GameTalk.ShowTalkSelectMenu("您想上哪去？"));
        GameTalk.CloseTalkMsg();
        // The id is read only after the menu coroutine returns. Ids 1 to 3 match the texts set
        // above. Any other id matches no branch, so nothing moves and nothing more is said.
        int select = GameTalk.GetTalkSelectID();

        if (select == 1)
        {
            yield return StartCoroutine(GameTalk.WaitFadeTime(1, 1));
            // The move and the facing change run between the first fade call (1, 1) and the second
            // (0, 1.5). This branch then ends the talk itself, and DoTalk calls StartTalk(false)
            // once more after it returns.
            GameTalk.SetRolePos(1, -0.1f, 0.24f, 6.57f);
            GameTalk.SetRoleDir(-1, 0.0f, 0, 601);
            yield return StartCoroutine(GameTalk.WaitFadeTime(0, 1.5f));
            GameTalk.StartTalk(false);
        }
        else if (select == 2)
        {
            yield return StartCoroutine(GameTalk.WaitFadeTime(1, 1));
            // Same sequence as choice 1, with a different position and a facing of 90 instead of
            // 0.
            GameTalk.SetRolePos(1, 69.2f,0.1f,-68.7f);
            GameTalk.SetRoleDir(-1, 90.0f, 0, 601);
            yield return StartCoroutine(GameTalk.WaitFadeTime(0, 1.5f));
            GameTalk.StartTalk(false);
        }
        else if (select == 3)
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1236, "要是腳痠就過來，別客氣啊。"));
        }
    }

    public IEnumerator DoRangeTalk()
    {
        yield return null;
    }
}
