/*
 * Plays three fixed lines from speakers 1526, 1527 and then -1, each awaited before the next.
 * There is no branching, and no flags are read or changed.
 */
using UnityEngine;
using System.Collections;

public class Talk1526 : MonoBehaviour
{

    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);

        yield return StartCoroutine(GameTalk.WaitTalkMsg(1526, "主上治理鎬京，井井有條。召公是主上弟，也不遑多讓，可是兄長的好幫手啊！"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1527, "有主上兄弟倆，大周國運必定昌隆！哈哈！"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（阿諛奉承的傢伙，說話聽了就讓人噁心！）"));

        GameTalk.StartTalk(false);
        yield return null;
        yield break;
    }

    public IEnumerator DoRangeTalk()
    {
        yield return null;
    }
}
