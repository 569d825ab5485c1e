/*
 * With flag 1753 clear, the first run plays a three-line exchange between speaker -1 and speaker
 * 1539 and sets flag 4694, and later runs play two lines from 1539 alone. With 1753 set, two
 * different lines from 1539 play and 4694 is neither read nor changed.
 */
using UnityEngine;
using System.Collections;

public class Talk1539 : MonoBehaviour
{

    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);

        if (!GameTalk.GetFlag(1753))
        {
            if (!GameTalk.GetFlag(4694))
            {
                yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "請問這位大姊，我想買口煮食用的大鼎，要上哪買才好呢？聽人說鎬京以大鼎聞名，可是真的？"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1539, "哪的鼎不都一樣？你看著中意的買就是了。"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "是，多謝大姊。(姜子牙把鼎藏得隱密，我若想找到，還是多問幾個人為好。)"));
                // The flag is set only after the three awaited lines, so a talk stopped partway
                // plays the same exchange again next time.
                GameTalk.FlagON(4694);
            }
            else
            {
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1539, "這兩邊的桃子就是不同，上面的又鮮嫩又大，下頭的都要熟透了。"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1539, "要是都賣一樣的價，可就說不過去了？"));
            }
        }
        else
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1539, "今天買棗子好，還是買瓜脯好？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1539, "要是兩樣都買，我的銅貝會夠嗎？"));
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
