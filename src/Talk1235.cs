/*
 * Offers a carriage ride unless flag 1951 is set while 1952 is not, in which case only a refusal
 * line plays. NPC_TAxi shows a three-choice menu: choices 1 and 2 fade out, place role 1 at a
 * fixed position, set a facing and fade back in, while choice 3 plays a parting line and moves
 * nothing.
 */
using UnityEngine;
using System.Collections;

public class Talk1235 : MonoBehaviour {
    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);

        //已發生戰爭之後
        if (GameTalk.GetFlag(1951) && !GameTalk.GetFlag(1952))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1235, "不好意思，今日馬兒不聽話，不肯開工哩！"));
        }
        else
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1235, "敢情您走得腳痠了吧？要不坐個馬車，讓小人送您過去可好？"));
            yield return StartCoroutine(NPC_TAxi());
        }

        GameTalk.StartTalk(false);
        yield return null;
    }

    //傳送
    public IEnumerator NPC_TAxi()
    {
        GameTalk.SetTalkSelectText(1, "門口。");
        GameTalk.SetTalkSelectText(2, "行館。");
        GameTalk.SetTalkSelectText(3, "不了，我自己走。");
        yield return StartCoroutine(GameTalk.ShowTalkSelectMenu("您想上哪去？"));
        // The menu text is closed right after the choice, before any fade begins.
        GameTalk.CloseTalkMsg();
        int select = GameTalk.GetTalkSelectID();

        if (select == 1)
        {
            yield return StartCoroutine(GameTalk.WaitFadeTime(1f, 1f));
            GameTalk.SetRolePos(1, -0.1f, 0.24f, -150f);
            GameTalk.SetRoleDir(-1, 180f, 0, 601);
            yield return StartCoroutine(GameTalk.WaitFadeTime(0f, 1.5f));
            // For choices 1 and 2, StartTalk(false) is called here, and DoTalk calls it again once
            // this coroutine returns.
            GameTalk.StartTalk(false);
        }
        else if (select == 2)
        {
            yield return StartCoroutine(GameTalk.WaitFadeTime(1f, 1f));
            GameTalk.SetRolePos(1, 69.2f, 0.1f, -68.7f);
            GameTalk.SetRoleDir(-1, 90f, 0, 601);
            yield return StartCoroutine(GameTalk.WaitFadeTime(0f, 1.5f));
            GameTalk.StartTalk(false);
        }
        else if (select == 3)
        {
            // Any selection other than 1, 2 or 3 falls through with no action.
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1235, "要是腳痠就過來，別客氣啊。"));
        }
    }

    public IEnumerator DoRangeTalk()
    {
        yield return null;
    }
}
