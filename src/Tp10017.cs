/*
 * On talk, fades and teleports the player. If flag 18113 is on, it is cleared and the player goes
 * to map 27001; otherwise to map 1000 at (731, 19.1, 634). Clearing it first sends the next talk
 * to map 1000 unless it is set again.
 */
using UnityEngine;
using System.Collections;

public class Tp10017 : MonoBehaviour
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
        //宣告要直接去黑色魔仲台
        if (GameTalk.GetFlag(18113) == true )
        {
            GameTalk.FlagOFF(18113);
            //返回帕魯馬~黑魔法台
            GameTalk.ChangeMap(27001, 43.7f, -22.919f, -36.9f, 350f);
        }
        else
            GameTalk.ChangeMap(1000, 731f, 19.1f, 634f, 80f);




        GameTalk.StartTalk(false);
        yield return null;
    }
    #endregion
    #endregion
}
