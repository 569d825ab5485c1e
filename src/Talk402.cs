/*
 * Handles the talk in which the player picks up item 1512 while BS1204 is set and BS1205 is not.
 * BS1208 makes it happen once. After the item message, it either runs cutscene ME15009 through
 * CME15009 when BS1207 is also on, or shows a hint line. CME15009 fades out, hides the player and
 * the story roles, sets BS1205, finishes mission 9102, waits for the story and places the player
 * on MAP7001.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

public partial class Talk402 : MonoBehaviour
{

    public IEnumerator DoTalk()
    {
        // 迦蘭多 - 家裡
        if ( GameTalk.GetFlag( (int)GameFlag.BS1204 ) && !GameTalk.GetFlag( (int)GameFlag.BS1205 ) )
        {
            GameTalk.StartTalk( true );

            // BS1208 is set first, so this pickup cannot repeat on later talks.
            if ( !GameTalk.GetFlag( (int)GameFlag.BS1208 ) )//沈雁送紅豆
            {
                GameTalk.FlagON( (int)GameFlag.BS1208 );//旗標

                // Role 407 is hidden and loses its collider before the item message appears.
                GameTalk.HideRole( 407, true );
                GameTalk.SetNoCollider( 407, true );

                yield return StartCoroutine( GameTalk.ShowGetItemMsg( 1512, 1, true ) );

                // BS1208 was set a few lines above, so in practice this test depends on BS1207
                // alone. With BS1207 on the cutscene plays; without it the hint line plays.
                if ( GameTalk.GetFlag( (int)GameFlag.BS1207 ) && GameTalk.GetFlag( (int)GameFlag.BS1208 ) )
                {
                    GameTalk.CloseTalkMsg();
                    yield return StartCoroutine( CME15009() );
                }
                else
                {
                    yield return StartCoroutine( GameTalk.WaitTalkMsg( TalkID.Random, "這樣就好了，去找#迦#蘭多準備出發吧。" ) );
                }

            }

        }
        GameTalk.StartTalk( false );
        yield return null;
    }

    /// <summary>
    /// Makes no StartTalk calls of its own and ends after moving the player with no fade-in step.
    /// The StartTalk(false) in DoTalk closes the talk afterwards.
    /// </summary>
    public IEnumerator CME15009()
    {
        yield return StartCoroutine( GameTalk.WaitFadeTime( 1, 0.5f ) );

        GameTalk.HidePlayer( true );
        HideStoryRole();

        GameTalk.FlagON( (int)GameFlag.BS1205 );					//任務15線 - 0.未開始 | 1.取紅豆 | 2.取樹皮(與迦談話) | 3.回家煮茶(與迦談話)
        GameTalk.FinishMission( (int)MissionID.MISSION9102 );			//[奄]沈雁獻茶請託 / 迦蘭多突然想起家裡有紅豆。(前往(K-14)迦蘭多的家。)

        GameTalk.PlayStory( (int)StoryMap.ME15009, "ME15009" );
        yield return StartCoroutine( GameTalk.IsPlayStoryEnd() );

        GameTalk.LockPlayer( true );
        GameTalk.HidePlayer( false );
        GameTalk.ChangeRoleMap( -1, (int)MapID.MAP7001, -25.0f, 10.7f, -81.0f, 50.0f );
    }

    /// <summary>
    /// Hides each of roles 101, 407, 255, 125 and 102 and turns off their colliders, so none shows
    /// or blocks during the cutscene.
    /// </summary>
    public void HideStoryRole()
    {
        GameTalk.HideRole( 101, true );		//J64羅
        GameTalk.HideRole( 407, true );		//迦蘭多
        GameTalk.HideRole( 255, true );		//狐狸
        GameTalk.HideRole( 125, true );		//王子
        GameTalk.HideRole( 102, true );		//伯奇

        GameTalk.SetNoCollider( 101, true );		//J64羅
        GameTalk.SetNoCollider( 407, true );		//迦蘭多
        GameTalk.SetNoCollider( 255, true );		//狐狸
        GameTalk.SetNoCollider( 125, true );		//王子
        GameTalk.SetNoCollider( 102, true );		//伯奇
    }

    public IEnumerator DoRangeTalk()
    {

        yield return null;
    }

}
