/*
 * Speaker 1549 says two lines picked by flag 1808. The NPC's direction, saved before the dialogue,
 * is then reapplied at turn rate 300 before the talk closes.
 */
using System.Collections;
using UnityEngine;
using Qarth;

using iGUI;

public class Talk1549 : MonoBehaviour  {
    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);
        int ID = GameTalk.GetNpcID();
        float npcdir = GameTalk.GetRoleDir(ID);
        if (GameTalk.GetFlag(1808) == false)
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1549, "小哥兒，你衣服上的花紋很有趣，我好像在哪見過。"));

            yield return StartCoroutine(GameTalk.WaitTalkMsg(1549, "……到底在哪見過？想不起來啦……"));
        }


        else if (GameTalk.GetFlag(1808) == true)
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1549, "小哥兒，你衣服上的花紋……是花鳥吧？"));

            yield return StartCoroutine(GameTalk.WaitTalkMsg(1549, "這也真怪，一個男人家，衣服上不放威武的花樣，居然放著花兒、鳥兒的……不怕人笑話嗎？"));

        }
        // Runs after either branch, so the saved facing is restored whichever script played;
        // StartTalk(false) comes only after the restore.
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
