/*
 * Shows NPC 1703's lines, gated by flags 1953 and 2001. One line plays when 1953 is set and 2001
 * is clear; a five-message exchange with speaker 1 plays once 2001 is set.
 */
using System.Collections;
using UnityEngine;

public class Talk1703 : MonoBehaviour
{
    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);
        // With both flags clear no branch runs, so only the StartTalk(true)/StartTalk(false) pair
        // executes.
        if (GameTalk.GetFlag(1953) && !GameTalk.GetFlag(2001))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1703, "那些個周軍之前個個耀武揚威，現下他們可嚐到苦頭了！"));
        }
        else if (GameTalk.GetFlag(2001))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1703, "隔壁帳篷那個小陳啊……妻子都還沒娶，妾倒是先納了十來個，老子我可一個都沒有啊！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1703, "現在可好啦！他老兄一走，剩下那一屋子的妾，看來老子我得好好幫他照顧照顧遺族……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "呃……隊長你……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1703, "#鳳大夫大可放千萬個心，老子我絕沒有心懷不軌。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "……是這樣嗎？"));
        }
        GameTalk.StartTalk(false);
        yield return null;
    }

    public IEnumerator DoRangeTalk()
    {
        yield return null;
    }
}
