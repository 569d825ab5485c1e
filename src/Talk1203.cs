/*
 * Plays a longer exchange and then sets flag 4512 when GameTalk.HasQuest(2017) is true, otherwise
 * two short lines; StartTalk(true) and StartTalk(false) bracket either path, and DoRangeTalk only
 * yields.
 */
using UnityEngine;
using System.Collections;

public class Talk1203 : MonoBehaviour {

    public IEnumerator DoTalk()
    {

        GameTalk.StartTalk(true);

        // Both branches open with the same 1203 line; only the quest check decides what follows
        // it.
        if (GameTalk.HasQuest(2017))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1203, "應先生之邀，我韋二來此相馬。"));

            yield return StartCoroutine(GameTalk.WaitTalkMsg(1203, "看小公子定也是識馬之人，由在下解說選這馬的緣故可好？"));

            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "嗯，你說吧。"));

            yield return StartCoroutine(GameTalk.WaitTalkMsg(1203, "這馬身高腿長，邁步較大；寬肩能承載重物、厚脯呼吸大，不易勞累……"));

            yield return StartCoroutine(GameTalk.WaitTalkMsg(1203, "牠毛色發亮，身體自然強壯；相貌神俊，能折服其他馬，不敢與牠對抗。"));

            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "好，我知道了。"));

            //旗4512がOFFならONにする
            if (!GameTalk.GetFlag(4512))
            {
                // Reached only after every quest-branch line has finished; the else branch never
                // touches flag 4512.
                GameTalk.FlagON(4512);
            }
        }
        else
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1203, "應先生之邀，我韋二來此相馬。"));

            yield return StartCoroutine(GameTalk.WaitTalkMsg(1203, "我韋二選的，都是外貌內在均優的好馬。"));
        }

        GameTalk.StartTalk(false);

        yield return null;
    }
    public IEnumerator DoRangeTalk()
    {
        yield return null;
    }
}
