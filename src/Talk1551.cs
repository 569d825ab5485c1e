/*
 * Speaker 1551 says a single line, picked by flag 1801 rather than 1808: one line while it reads
 * false, another once it reads true.
 */
using System.Collections;
using UnityEngine;
using Qarth;

using iGUI;

public class Talk1551 : MonoBehaviour  {

    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);

        if (GameTalk.GetFlag(1801) == false)
        {
                   // This is the only line in the branch; DoTalk waits for it to finish before
                   // closing the talk.
                   yield return StartCoroutine(GameTalk.WaitTalkMsg(1551, "等太師改建好新房子後，我也想搬過去住啊！"));
        }


        else if (GameTalk.GetFlag(1801) == true)
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1551, "廢棄工地裡應該藏著不少寶貝吧？應該趁著新房子還沒蓋起來前去探探……"));
        }

        GameTalk.StartTalk(false);
        yield return null;
    }

    public IEnumerator DoRangeTalk()
    {
        yield return null;
    }
}
