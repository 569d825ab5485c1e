/*
 * On talk, opens the talk state and waits for the fade coroutine. It then changes to map 1000 at
 * (1100, 19.1, 877) facing 180 and closes the talk state.
 */
using UnityEngine;
using System.Collections;

public class Tp10015 : MonoBehaviour
{
    #region ‧Unity‧
    #region ‧Message‧
    public void OnTalk()
    {
        StartCoroutine(DoTalk());
    }
    #endregion
    #endregion

    #region ‧Function‧
    #region ‧Talk‧
    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);
        yield return StartCoroutine(GameTalk.WaitFadeTime(1f, 0.5f));
        GameTalk.ChangeMap(1000, 1100f, 19.1f, 877f, 180f);
        GameTalk.StartTalk(false);
        yield return null;
    }
    #endregion
    #endregion


}
