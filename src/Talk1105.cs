/*
 * Plays one of four staged line sets for an NPC, tested in order against flags 1654, 1758 and
 * 1951. The method never writes a flag, so the lines repeat until the story advances.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Talk1105: MonoBehaviour
{
    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);

        if (!GameTalk.GetFlag(1654))
        {
            // Each stage's lines are awaited one by one, so a later line never appears before the
            // earlier one has finished.
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1105, "我們商人不論做甚麼事，都該先請教神靈的意思！所以我天天都會先占卜過，再做安排！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1105, "若是不宜西行，那麼這一天，我說甚麼都不往西邊走！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1105, "要是沒占卜過，那麼這一天，我說甚麼都不出門！"));
        }
        else if (GameTalk.GetFlag(1654) && !GameTalk.GetFlag(1758))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1105, "既然身為貞人，儀式間必得懂得祝酒。為了祝酒，我也是時常鍛煉酒量的。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1105, "為了便於占卜，我連田螺殼、牛羊骨都慎重留下，以練習燒灼占卜。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1105, "順道一提，為了熟習占卜，我也會日日複習祭文就是了。"));
        }
        else if (GameTalk.GetFlag(1758) && !GameTalk.GetFlag(1951))
        {
            // This third stage needs 1758 set and 1951 clear; 1654 is already known to be set
            // because the first branch did not match.
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1105, "今日的卦象是「同人」卦。上司皆行得體……嗯，我要好好聽樊介大人的話了。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1105, "樊介大人說，昔日我們常作人祭，近幾年受周影響才逐漸減少。我不喜殺戮，這的確是一大佳音！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1105, "昔年祈雨時常火焚巫覡，近年則是越來越少，真是可喜可賀啊！"));
        }
        else if (GameTalk.GetFlag(1951))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1105, "這可真跟周國宣戰啦，我很想為此卜上一卦，但又怕不是我所要的吉兆……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1105, "……還是為國運卜個卦好了……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1105, "……「否」卦。不利君子，不利事業……"));
        }

        // Always reached, since one of the four stages matches every flag state.
        GameTalk.StartTalk(false);
        yield return null;
    }

    public IEnumerator DoRangeTalk()
    {
        yield return null;
    }
}
