/*
 * OnTalk does nothing, and DoTalk opens the talk state and closes it at once with no dialogue.
 */
using System.Collections;

public class ATp10004 : UnityEngine.MonoBehaviour
{
    public void OnTalk(){}
    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);
        GameTalk.StartTalk(false);
        yield return null;
    }
}
