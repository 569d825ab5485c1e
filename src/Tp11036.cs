using UnityEngine;
using System.Collections;

/// <summary>
/// 請把類別名稱改為 TpXXXXX 其中 XXXXX 為此檔的 Ｍap ID
/// </summary>
public class Tp11036 : MonoBehaviour 
{
  //Map ID = 11036
    public void OnTalk()
    {
        StartCoroutine(DoTalk()); //開始處理劇情
    }
	
    public IEnumerator DoTalk()
    {
       GameTalk.StartTalk( true ); //開始劇情，此時玩家不能操作角色
	   
       yield return StartCoroutine( GameTalk.WaitFadeTime(1, 0.5f) ); //持續加黑畫面0.5秒

       GameTalk.PotRealmChangeMap();
       // The closing fade lasts 1 second, twice the 0.5-second opening fade, before control
       // returns.
       yield return StartCoroutine( GameTalk.WaitFadeTime(0, 1.0f) ); //持續加黑畫面1秒

       GameTalk.StartTalk( false ); //結束劇情，恢復玩家操作
       yield return null;
    }
}
