using UnityEngine;
using System.Collections;

/// <summary>
/// 請把類別名稱改為 TpXXXXX 其中 XXXXX 為此檔的 Ｍap ID
/// </summary>
public class Tp11033 : MonoBehaviour 
{
  //Map ID = 11033
    public void OnTalk()
    {
        StartCoroutine(DoTalk()); //開始處理劇情
    }
	
    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk( true ); //開始劇情，此時玩家不能操作角色

        // With flag 1205 off, the player walks to a fixed point and the coroutine waits until the
        // move ends.
        if(GameTalk.GetFlag(1205)==false){
            GameTalk.SetMoveRole(-1,8.2f,6.5f,-10f,1f);
            yield return StartCoroutine( GameTalk.WaitMoveRole(-1));
        }else{
            // This branch starts no fade.
            GameTalk.PotRealmChangeMap();
        }
        GameTalk.StartTalk( false ); //結束劇情，恢復玩家操作
        yield return null;
    }
}
