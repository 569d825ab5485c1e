/*
 * Opens a talk when flag 1451 is set and 9038 is not. It waits on a fade and shows mission message
 * 9038 before closing the talk.
 */
using System.Collections;

public class ATp10003 : UnityEngine.MonoBehaviour
{
    public void OnTalk()
    {
        if (GameTalk.GetFlag(1451) && !GameTalk.GetFlag(9038))
        {
            StartCoroutine(DoTalk());
        }
    }
    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);
        yield return StartCoroutine(GameTalk.WaitFadeTime(0f, 0.5f));
        GameTalk.ShowMissionMsg(9038);
        GameTalk.StartTalk(false);
        yield return null;
    }
}
