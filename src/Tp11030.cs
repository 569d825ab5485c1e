using UnityEngine;
using System.Collections;

/// <summary>
/// 請把類別名稱改為 TpXXXXX 其中 XXXXX 為此檔的 Ｍap ID
/// </summary>
public class Tp11030 : MonoBehaviour 
{
  //Map ID = 11030 
    public void OnTalk()
    {
        StartCoroutine(DoTalk()); //開始處理劇情
    }
	
    public IEnumerator DoTalk()
    {
       GameTalk.StartTalk( true ); //開始劇情，此時玩家不能操作角色
	   
       yield return StartCoroutine( GameTalk.WaitFadeTime(1, 0.5f) ); //持續加黑畫面0.5秒
       // Runs only after the fade coroutine has finished, so the map change happens on the
       // darkened screen.
       GameTalk.ChangeMap(1004,-32.5f,11f,7.5f,95f);
       GameTalk.StartTalk( false ); //結束劇情，恢復玩家操作
       yield return null;
    }
}
