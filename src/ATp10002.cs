/*
 * OnTalk does nothing, and DoTalk only closes the talk state when it is called.
 */
using System.Collections;

public class ATp10002 : UnityEngine.MonoBehaviour
{
    public void OnTalk(){}
    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(false);
        yield return null;
    }
}
