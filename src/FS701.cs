/*
 * Plays an opening line: units (1, 1) and (1, 2) are hidden and the fight is suspended while unit
 * 5's bubble is awaited, then both units reappear and the fight resumes.
 */
using System.Collections;
using UnityEngine;

public class FS701 : MonoBehaviour
{
    public IEnumerator DoTalk()
    {
        // Talk1_Mirror
        FightTalk.Hide(1, 1);
        FightTalk.Hide(1, 2); // 闔難尊者虛影
        FightTalk.Suspend();

        yield return StartCoroutine(FightTalk.WaitBubbleMsg(5, "你們這群殘存的殷狗，就讓你們瞧瞧我大周太師的術法......"));

        FightTalk.Show(1, 1);
        FightTalk.Show(1, 2);
        FightTalk.Resume();

        yield return null;
    }
}
