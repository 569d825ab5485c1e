using UnityEngine;
using System.Collections;

/// <summary>
/// 請把類別名稱改為 TpXXXXX 其中 XXXXX 為此檔的 Ｍap ID
/// </summary>
public class Tp11032 : MonoBehaviour 
{
  //Map ID = 11032 
    public void OnTalk()
    {
        // Starts only while a start flag is on and its done flag is off; otherwise touching the
        // trigger does nothing.
        if ( GameTalk.GetFlag(1955) && (!GameTalk.GetFlag(1956)) ) //guzhi dungeon one time
          StartCoroutine(DoTalk()); //開始處理劇情
        else if ( GameTalk.GetFlag(1959) && (!GameTalk.GetFlag(1960)) ) //dangon ji ling(if player use potion in guzhi) 
          StartCoroutine(DoTalk()); //開始處理劇情
    }
	
    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk( true ); //開始劇情，此時玩家不能操作角色
	   
        yield return StartCoroutine( GameTalk.WaitFadeTime(1, 0.5f) ); //持續加黑畫面0.5秒

        // The checks are repeated after the fade. If both flag pairs qualify, only the first
        // branch runs.
        if ( GameTalk.GetFlag(1955) && (!GameTalk.GetFlag(1956)) ) //guzhi dungeon one time
        {
          GameTalk.HidePlayer( true );
          // Turning on 1956 makes this branch one-time, because later touches fail the check
          // above.
          GameTalk.FlagON(1956);
          GameTalk.FlagON(1957);
          GameTalk.FlagON(1958);
          GameTalk.RestorePartyHealth(99999, 99999, 99999 );            
          GameTalk.FinishMission(9085);


          GameTalk.ChangeRoleMap( 1701, 28001, 0f, 1f, 0f, 0f ); //移動主角角色至洞窟入口
          //播放動畫，隱藏 GetTalkStoryName() 角色，播放完自動顯示角色。
          GameTalk.PlayStory(19001,"ME33009");
          yield return StartCoroutine( GameTalk.IsPlayStoryEnd() ); //等待動畫結束

          GameTalk.ChangeRoleMap( 1701, 19001, 62.02f, 44.6f, 10.15f, 268.44f ); //移動主角角色至洞窟客廳

          GameTalk.LockPlayer( true );
          GameTalk.HidePlayer( false );
          GameTalk.ChangeRoleMap(-1,19001,42f,44.3f,10.5f,270f);
          // Fade target 0 pairs with the earlier 1, so the player is placed before the screen
          // clears.
          yield return StartCoroutine( GameTalk.WaitFadeTime(0, 0.5f) ); //持續加黑畫面0.5秒
          GameTalk.ShowMissionMsg(9086);
        }
        else if ( GameTalk.GetFlag(1959) && (!GameTalk.GetFlag(1960)) ) //dangon ji ling(if player use potion in guzhi) 
        {
          GameTalk.HidePlayer( true );
          // Turning on 1960 makes this branch one-time, in the same way as 1956 above.
          GameTalk.FlagON(1960);
          GameTalk.FlagON(1961);
          GameTalk.FinishMission(9087);
          GameTalk.RestorePartyHealth(99999, 99999, 99999 );
          GameTalk.ChangeRoleMap( 1701, 28001, 0f, 1f, 0f, 0f ); //移動主角角色至洞窟入口
          //播放動畫，隱藏 GetTalkStoryName() 角色，播放完自動顯示角色。
          GameTalk.PlayStory(19001,"ME33015");
          yield return StartCoroutine( GameTalk.IsPlayStoryEnd() ); //等待動畫結束

          GameTalk.ChangeRoleMap( 1701, 19001, 62.02f, 44.6f, 10.15f, 268.44f ); //移動主角角色至洞窟客廳
          GameTalk.LockPlayer( true );
          GameTalk.HidePlayer( false );
          GameTalk.ChangeRoleMap( 472, 28001, 0f, 1f, 0f, 0f ); //移動赤霄至衣服

          GameTalk.ChangeRoleMap(-1,19001,42f,44.3f,10.5f,270f);
          yield return StartCoroutine( GameTalk.WaitFadeTime(0, 0.5f) ); //持續加黑畫面0.5秒
          GameTalk.ShowMissionMsg(9088);
        }
        // Reached after either branch, or after neither if the flags changed during the fade, so
        // control always comes back.
        GameTalk.StartTalk( false ); //結束劇情，恢復玩家操作
        yield return null;
    }
}
