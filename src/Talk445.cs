/*
 * Drives the coachman's talk through stages of the flag chain BS1002, BS1003, BS1004, BS1010. In
 * the first stage the player chooses whether to leave. Agreeing closes the message box and runs
 * CME11003_plus, which sets BS1003 and so moves later talks to the second stage. Declining leaves
 * the flags untouched, so the offer repeats. The later stages only show fixed lines, and when no
 * stage matches, the talk opens and closes with no message.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// 御者登場對話
/// </summary>
public partial class Talk445 : MonoBehaviour
{
    public IEnumerator DoTalk()
    {

        GameTalk.StartTalk(true);

        if( GameTalk.GetFlag((int)GameFlag.BS1002) && !GameTalk.GetFlag( (int)GameFlag.BS1003) )
        {
            yield return StartCoroutine( GameTalk.WaitTalkMsg( 445,"公子，您準備好要上太山了嗎？" ) );

            GameTalk.SetTalkSelectText( (int)SelectID.select_1, "是，我準備好了" );
            GameTalk.SetTalkSelectText( (int)SelectID.select_2, "還是等等再出發吧。" );
            yield return StartCoroutine( GameTalk.ShowTalkSelectMenu( "準備好要上太山了嗎？" ) );

            // The selection is read after ShowTalkSelectMenu has finished, using the two texts set
            // just above.
            int select = GameTalk.GetTalkSelectID();

            // Any ID other than select_1 or select_2 plays nothing and ends the talk with the
            // flags unchanged.
            if (select == (int)SelectID.select_1)
            {
                yield return StartCoroutine(GameTalk.WaitTalkMsg(TalkID.Main, "走吧，再等下去，就來不及看祭典了。"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(445, "好的好的，小的御馬技術，保證會讓公子即刻抵達太山。"));

                GameTalk.CloseTalkMsg();
                yield return StartCoroutine(CME11003_plus());
            }
            else if (select == (int)SelectID.select_2)
            {
                yield return StartCoroutine(GameTalk.WaitTalkMsg(TalkID.Main, "再多等一會兒吧。"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(445, "好的，公子，您準備好要上太山時再來找小的。"));
            }

        }
        else if( GameTalk.GetFlag( (int)GameFlag.BS1003) && !GameTalk.GetFlag( (int)GameFlag.BS1004) )
        {
            // Reached after CME11003_plus has set BS1003 and until BS1004 is set.
            yield return StartCoroutine( GameTalk.WaitTalkMsg( 445,"公子，車已在山下備著了，小的會在這等到祭典結束。" ) );
        }
        else if( GameTalk.GetFlag( (int)GameFlag.BS1004) && !GameTalk.GetFlag( (int)GameFlag.BS1010) )
        {
            yield return StartCoroutine( GameTalk.WaitTalkMsg( 445,"公子，您現在要回奄國了嗎？不等老主人和大公子一起嗎？" ) );
            yield return StartCoroutine( GameTalk.WaitTalkMsg( TalkID.Main, "等，當然等。本公子只是來確認看看你是否還在這兒等我們。" ) );
            yield return StartCoroutine( GameTalk.WaitTalkMsg( 445,"公子，您放心，小的當然會盡職地在這等！等到祭典結束、天黑、天亮，等到老主人和大小公子都回來為止！" ) );
            yield return StartCoroutine( GameTalk.WaitTalkMsg( TalkID.Main, "喔？那好姨叫你吃飯，你還等不等？" ) );
            yield return StartCoroutine( GameTalk.WaitTalkMsg( 445, "呃，這個……小的小的……先回去吃飯再來等……公子也知道，我家那婆娘……" ) );
            yield return StartCoroutine( GameTalk.WaitTalkMsg( TalkID.Main, "知道啦，開玩笑的，等等阿父和我們就回去了，不會讓你挨好姨的罵。好姨的咆哮功力，連我師父都不敢領教啊。哈哈！" ) );
        }


        GameTalk.StartTalk(false);
        yield return null;

    }
    /// <summary>
    /// Makes no StartTalk calls of its own; DoTalk's StartTalk(false) closes the talk once this
    /// finishes. Everything up to the story runs under the fade-out started here.
    /// </summary>
    public IEnumerator CME11003_plus()
    {

        yield return StartCoroutine( GameTalk.WaitFadeTime( 1,0.5f ) );

        // Role 609 is shown and given its collider once. BS4141 stops this from repeating on later
        // runs.
        if ( !GameTalk.GetFlag( (int)GameFlag.BS4141 ) )
        {
            GameTalk.FlagON( (int)GameFlag.BS4141 );
            GameTalk.HideRole( 609, false );
            GameTalk.SetNoCollider( 609, false );
        }
        GameTalk.HidePlayer( true );

        // Setting BS1003 ends the first stage, so the next talk matches the second branch of
        // DoTalk.
        GameTalk.FlagON( (int)GameFlag.BS1003 );	//任務3 - 0.未完成 | 1.完成

        // BS4049 is turned on here only when BS5015 is already set. Otherwise it stays as it was.
        if( GameTalk.GetFlag( (int)GameFlag.BS5015 ) && !GameTalk.GetFlag( (int)GameFlag.BS4049 ) )
        {
            GameTalk.FlagON( (int)GameFlag.BS4049 );	//題目7 - 0.函之謎題題目未完成 | 1.函之謎題題目完成
        }

        GameTalk.FinishMission( (int)MissionID.MISSION9002 );
        // The story ID is ME11003, but the name passed with it is ME11003_plus.
        GameTalk.PlayStory( (int)StoryMap.ME11003, "ME11003_plus" );
        yield return StartCoroutine( GameTalk.IsPlayStoryEnd() );

        GameTalk.LockPlayer( true );

        GameTalk.HidePlayer( false );
        GameTalk.ChangeRoleMap( -1, (int)MapID.MAP3001, 100, 32.5f, 34, 50 );
        // The fade-in comes after the player is placed on MAP3001, and mission 9003 is shown only
        // after that.
        yield return StartCoroutine( GameTalk.WaitFadeTime( 0,0.5f ) );

        GameTalk.ShowMissionMsg( (int)MissionID.MISSION9003 );
    }

    public IEnumerator DoRangeTalk()
    {

        yield return null;
    }

}
