/*
 * Selects a townsperson's lines from four stages marked by flags 1654, 1758 and 1951. The stages
 * are tested in order and no flags are written, so talking again repeats the current stage.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Talk1103 : MonoBehaviour
{
    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);

        // With 1654 clear this set plays, whatever the later flags hold.
        if (!GameTalk.GetFlag(1654))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1103, "聽說姬昌被囚，他大兒子為了他在朝歌服役，想讓先王放他出來……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1103, "後來姬昌雖然給放出來了，他大兒子卻為他而死……死得可真慘，是給剁成了肉醬呢。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1103, "聽說他是個有禮的年輕人，長得又好看，只怕也沒幾個人有他那樣的人品……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1103, "要最後繼位的是他，說不定周人便不會攻打我們了罷？"));
        }
        else if (GameTalk.GetFlag(1654) && !GameTalk.GetFlag(1758))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1103, "從姬昌被囚那時算來，到如今也有二十多年了罷？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1103, "不知姬昌他大兒子有沒有娶妻生子呢？要是像他那樣好的年輕人，就此絕了後，那還真是可惜啊……"));
        }
        else if (GameTalk.GetFlag(1758) && !GameTalk.GetFlag(1951))
        {
            // This stage needs 1758 set and 1951 clear, and it is reached only when 1654 is set as
            // well.
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1103, "喔……我現在才知道，姬昌的大兒子，叫做姬考……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1103, "姬考……姬考……這……聽起來還真是跟我們商國的取名方式不太像啊？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1103, "怪了……我今早不是挺想吃麥飯的，怎麼現下老想著烤雞啊……"));
        }
        else if (GameTalk.GetFlag(1951))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1103, "我聽說在鎬京有個人生得很像那姬考！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1103, "世上怎會有人生得跟姬考十分相似呢？難道說……是他的子嗣！？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1103, "不管如何，若那人跟姬考十分相似，定也是個人品外貌都好的年輕人啦！"));
        }

        // Every path ends here. The four conditions cover every flag combination, so a talk never
        // plays nothing.
        GameTalk.StartTalk(false);
        yield return null;
    }

    public IEnumerator DoRangeTalk()
    {
        yield return null;
    }
}
