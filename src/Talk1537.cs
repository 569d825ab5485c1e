/*
 * Runs a three-way branch for speakers 1537 and 1538, driven by flags 1753 and 4690. With both
 * flags clear, the two NPCs are turned toward role -1, a five-line exchange plays, their earlier
 * facings are written back, and 4690 is set. The next talk with 1753 still clear then takes the
 * four-line small-talk branch. With 1753 set, a two-line exchange plays regardless of 4690.
 */
using UnityEngine;
using System.Collections;

public class Talk1537 : MonoBehaviour
{

    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);

        if (!GameTalk.GetFlag(1753))
        {
            if (!GameTalk.GetFlag(4690))
            {
                // The facings are read before FaceRoleDir turns the NPCs, so the values saved here
                // are the ones restored after the lines.
                float npcdir1 = GameTalk.GetRoleDir(1537);
                float npcdir2 = GameTalk.GetRoleDir(1538);
                GameTalk.FaceRoleDir(1537, -1, 300f, 0, 0);
                GameTalk.FaceRoleDir(1538, -1, 300f, 0, 0);
                yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "請問兩位大哥，我想買口煮食用的好鼎，要上哪買才好呢？聽說近來有很大的鼎出現在鎬京，可是真的？"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1537, "賣鼎的？聽我娘子說是城東的鼎最好，不過我沒去過。"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1538, "你想買大鼎？鼎越大越貴的，千萬別亂買啊！"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1537, "你怎知鼎越大越貴？那好使嗎？"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1538, "我娘子買過啊，又貴又難用！"));
                // SetRoleDirSpeed(300f) is issued before each SetRoleDir call, matching the 300f
                // passed to FaceRoleDir on the way in. 4690 is set only after both facings are
                // written back.
                GameTalk.SetRoleDirSpeed(300f);
                GameTalk.SetRoleDir(1537, npcdir1, 0, 0);
                GameTalk.SetRoleDirSpeed(300f);
                GameTalk.SetRoleDir(1538, npcdir2, 0, 0);
                GameTalk.FlagON(4690);
            }
            else
            {
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1537, "這麼巧？來買菜啊？"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1538, "這是啊，我娘子得照顧兒子，分不開身，不就只好由我來買？"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1537, "那你知道該買些甚麼嗎？"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1538, "不知道，不過她給我說過了，我要沒記錯，應是買些蔬食回去……"));
            }
        }
        else
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1537, "這麼巧？來買菜啊？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1538, "不是的，菜買過了，我只是漏了買魚。"));
        }

        GameTalk.StartTalk(false);
        yield return null;
        yield break;
    }

    public IEnumerator DoRangeTalk()
    {
        yield return null;
    }

}
