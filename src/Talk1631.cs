/*
 * Plays two recitation messages from NPC 1631. Flag 1808 decides which pair: one pair while the
 * flag is clear, another once it is set. The messages run inside a
 * StartTalk(true)/StartTalk(false) session, and DoRangeTalk does nothing.
 */
using System.Collections;
using UnityEngine;

public class Talk1631 : MonoBehaviour
{

    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);
        if (!GameTalk.GetFlag(1808))
        {
            // Each message is awaited through StartCoroutine, so the second line starts only after
            // the first finishes.
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1631, "安靜，坐好！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1631, "跟著我唸啊：文王在上，於昭于天。周雖舊邦，其命維新。有周不顯，帝命不時。文王陟降，在帝左右。"));
        }
        else
        {
            if (GameTalk.GetFlag(1808))
            {
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1631, "不許再胡鬧了，好好聽講，多多練習！"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1631, "跟著我唸啊：穆穆文王，於緝熙敬止。假哉天命，有商孫子。商之孫子，其麗不億。上帝既命，侯于周服。"));
            }
        }
        
        GameTalk.StartTalk(false);
        yield return null;
    }

    public IEnumerator DoRangeTalk()
    {
        yield return null;
    }
}
