/*
 * Speaker 1558 gives a monologue with no replies: three lines when flag 1808 reads false and two
 * when it reads true; no flag is set.
 */
using System.Collections;
using UnityEngine;
using Qarth;

using iGUI;
public class Talk1558 : MonoBehaviour  {
    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);

        if (GameTalk.GetFlag(1808) == false)
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1558, "管叔有言，彼將不利於孺子！必竊其位而代之！是耶？非耶？"));

            yield return StartCoroutine(GameTalk.WaitTalkMsg(1558, "若管叔所言為是，彼欲欺孺子耶？若管叔所言為非，何以代王為政？"));

            yield return StartCoroutine(GameTalk.WaitTalkMsg(1558, "眾人皆欺孺子，以圖大位，豈非周之患耶？"));
        }
        else if (GameTalk.GetFlag(1808) == true)
        {
            // Each line is awaited through its nested coroutine, so the two lines here appear in
            // order before the talk closes.
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1558, "唉……兄弟相爭，手足相殘，豈文王之所望耶？"));

            yield return StartCoroutine(GameTalk.WaitTalkMsg(1558, "戰端既起……豈文王之所望耶？"));
        }

        GameTalk.StartTalk(false);
        yield return null;
    }

    public IEnumerator DoRangeTalk()
    {
        yield return null;
    }
}
