using UnityEngine;
using System.Collections;

/// <summary>
/// 請把類別名稱改為 TpXXXXX 其中 XXXXX 為此檔的 Ｍap ID
/// </summary>
public class Tp11035 : MonoBehaviour 
{
  //Map ID = 11035
    public void OnTalk()
    {
        StartCoroutine(DoTalk()); //開始處理劇情
    }
	
    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk( true ); //開始劇情，此時玩家不能操作角色
	   
        yield return StartCoroutine( GameTalk.WaitFadeTime(1, 0.5f) ); //持續加黑畫面0.5秒
        GameTalk.SetRolePos(-1, -42.04f, -9.21f, 38.62f);
        // Target 0 pairs with the earlier 1, so the position jump happens while the screen is
        // dark.
        yield return StartCoroutine( GameTalk.WaitFadeTime(0, 0.5f) ); //持續加黑畫面0.5秒
        GameTalk.StartTalk( false ); //結束劇情，恢復玩家操作
        yield return null;
    }
}
