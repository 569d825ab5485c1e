/*
 * Plays cutscene ME15006 once, while BS1204 is set and BS1205 is not. Under a fade-out it hides
 * the player, sets BS1205, finishes mission 9020 and waits for the story. It then locks and shows
 * the player, places them on MAP7001, fades in and shows mission 9021.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public partial class Talk401 : MonoBehaviour
{
    /// <summary>
    /// 沈雁 (狐狸) - 迦蘭多的家
    /// </summary>
    public IEnumerator DoTalk()
    {

        // When this condition fails, StartTalk is never called and the coroutine ends without
        // doing anything.
        if ( GameTalk.GetFlag( (int)GameFlag.BS1204 ) && !GameTalk.GetFlag( (int)GameFlag.BS1205 ) )
        {
            GameTalk.StartTalk( true );

            yield return StartCoroutine( GameTalk.WaitFadeTime( 1, 0.5f ) );

            GameTalk.HidePlayer( true );
            // BS1205 is set before the story plays, so any later talk fails the outer check and
            // skips this block.
            GameTalk.FlagON( (int)GameFlag.BS1205 );		//任務15線 - 0.未開始 | 1.取紅豆 | 2.取樹皮(與迦談話) | 3.回家煮茶(與迦談話)
            GameTalk.FinishMission( (int)MissionID.MISSION9020 );		//[奄]沈雁獻茶請託 / 調查迦蘭多送的紅豆。(前往(K-14)迦蘭多的家。)

            GameTalk.PlayStory( (int)StoryMap.ME15006, "ME15006" );
            yield return StartCoroutine( GameTalk.IsPlayStoryEnd() );

            GameTalk.LockPlayer( true );
            GameTalk.HidePlayer( false );
            GameTalk.ChangeRoleMap( -1, (int)MapID.MAP7001, -25.0f, 10.7f, -81.0f, 50.0f );

            yield return StartCoroutine( GameTalk.WaitFadeTime( 0, 0.5f ) );

            GameTalk.ShowMissionMsg( (int)MissionID.MISSION9021 );		//[奄]沈雁獻茶請託 / 去詢問迦蘭多樹皮的事吧。((K-15)迦蘭多的房間)

            GameTalk.StartTalk( false );

            yield return null;

        }
    }

    public IEnumerator DoRangeTalk()
    {

        yield return null;
    }
}
