/*
 * Shows speaker 1's message 59 inside an opened and closed talk state, with no conditions.
 */
using System.Collections;

public class Trap1124 : UnityEngine.MonoBehaviour
{
    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1, 59));
        GameTalk.StartTalk(false);
        yield return null;
    }
}
