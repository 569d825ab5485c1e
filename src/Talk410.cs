/*
 * Plays cutscene ME21007 once, while BS3011 is set and BS1354 is not. Under a fade-out it moves
 * role 410 to (0, -100, 0) on MAP5001, hides the player, sets BS1354, finishes mission 9030 and
 * waits for the story. It then locks the player, places role 901 and the player on MAP5001, fades
 * in, shows item 1516 being removed and shows mission 9031.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public partial class Talk410 : MonoBehaviour
{

    public IEnumerator DoTalk()
    {
        if ( GameTalk.GetFlag( (int)GameFlag.BS3011 ) && !GameTalk.GetFlag( (int)GameFlag.BS1354 ) )
        {
            GameTalk.StartTalk( true );

            yield return StartCoroutine( GameTalk.WaitFadeTime( 1, 0.5f ) );

            GameTalk.ChangeRoleMap( 410, (int)MapID.MAP5001, 0, -100, 0, 0 );
            GameTalk.HidePlayer( true );

            // Setting BS1354 before the story makes the outer check fail on later talks, so the
            // scene plays once.
            GameTalk.FlagON( (int)GameFlag.BS1354 );		//在卡魯族叛亂前，第二次與蕊进入桃園的劇本。
            GameTalk.FinishMission( (int)MissionID.MISSION9030 );		//[宛心] 『見光華』 / 前往桃園的廟，確定見光華的安全。 (L-1)廟
            GameTalk.PlayStory( (int)StoryMap.ME21007, "ME21007" );
            yield return StartCoroutine( GameTalk.IsPlayStoryEnd() );

            GameTalk.LockPlayer( true );

            // Role 901 and the player are positioned while the screen is still faded out. The
            // fade-in comes only after both moves.
            GameTalk.ChangeRoleMap( 901, (int)MapID.MAP5001, 65, 0.9f, 32, 270 );
            GameTalk.HidePlayer( false );
            GameTalk.ChangeRoleMap( -1, (int)MapID.MAP5001, 25f, 0.17f, 33.5f, 280f );
            yield return StartCoroutine( GameTalk.WaitFadeTime( 0, 0.5f ) );

            GameTalk.ShowDeleteItemMsg( 1516, 1, true );
            GameTalk.ShowMissionMsg( 9031 );		//[宛心] 『見光華』 / 牽旺光華回桃園，確認她走出傷痛。 
            GameTalk.StartTalk( false );

            yield return null;

        }
    }

    public IEnumerator DoRangeTalk()
    {

        yield return null;
    }
}
