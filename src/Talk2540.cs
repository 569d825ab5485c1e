/*
 * Offers the player an unlock minigame up to three rounds in a row and gives item 1346 only after
 * three straight wins. Each round shows a yes/no menu, runs game() to open one of ten puzzle
 * variants, then reads GetUnLockGameResult. The next round is nested inside the win branch of the
 * one before, so a loss or a refusal ends the conversation. Progress lives only in this nesting,
 * so the next visit starts again at round one. BS4869 is set only together with the reward.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// 5-4NPC
/// </summary>
public partial class Talk2540 : MonoBehaviour
{
    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk( true );

        // Until BS4869 is set, this branch runs on every visit. After that, only the short croak
        // in the else branch plays.
        if ( !GameTalk.GetFlag( (int)GameFlag.BS4869 ) )
        {
            yield return StartCoroutine( GameTalk.WaitTalkMsg( 2540, "……呱～～呱～～～" ) );
            yield return StartCoroutine( GameTalk.WaitTalkMsg( 2540, "呱，解鎖小遊戲，呱。" ) );
            yield return StartCoroutine( GameTalk.WaitTalkMsg( TalkID.Random, "你說甚麼？" ) );
            yield return StartCoroutine( GameTalk.WaitTalkMsg( 2540, "要不要玩解鎖小遊戲？呱～" ) );

            // The menu texts must be set before ShowTalkSelectMenu runs. The chosen ID is read
            // only after that coroutine finishes.
            GameTalk.SetTalkSelectText( (int)SelectID.select_1, "好" );
            GameTalk.SetTalkSelectText( (int)SelectID.select_2, "不好" );
            yield return StartCoroutine( GameTalk.ShowTalkSelectMenu( "要玩解鎖小遊戲嗎？" ) );

            // Only select_1 and select_2 are tested. Any other ID skips both branches and the talk
            // closes with no reply.
            int select1 = GameTalk.GetTalkSelectID();

            if ( select1 == (int)SelectID.select_1 )
            {
                // The message box is closed before the minigame opens, and game() yields until the
                // puzzle coroutine ends.
                GameTalk.CloseTalkMsg();

                yield return StartCoroutine( game() );

                // A result of 1 counts as a win and 0 as a loss. Any other value matches neither
                // branch and ends the talk silently.
                int result = GameTalk.GetUnLockGameResult();

                if ( result == 1 )
                {
                    yield return StartCoroutine( GameTalk.WaitTalkMsg( 2540, "呱～你成功了。" ) );
                    yield return StartCoroutine( GameTalk.WaitTalkMsg( 2540, "再陪我玩一次嘛，好不好，呱～" ) );

                    GameTalk.SetTalkSelectText( (int)SelectID.select_1, "好" );
                    GameTalk.SetTalkSelectText( (int)SelectID.select_2, "不好" );
                    // This second round repeats the first round's menu, game and result checks one
                    // level deeper.
                    yield return StartCoroutine( GameTalk.ShowTalkSelectMenu( "再陪他玩一次解鎖小遊戲嗎？" ) );

                    int select2 = GameTalk.GetTalkSelectID();

                    if ( select2 == (int)SelectID.select_1 )
                    {
                        GameTalk.CloseTalkMsg();

                        yield return StartCoroutine( game() );

                        int result2 = GameTalk.GetUnLockGameResult();

                        if ( result2 == 1 )
                        {
                            yield return StartCoroutine( GameTalk.WaitTalkMsg( 2540, "呱～你成功了。" ) );
                            yield return StartCoroutine( GameTalk.WaitTalkMsg( 2540, "再陪我玩最後一次嘛，好不好，呱～" ) );

                            GameTalk.SetTalkSelectText( (int)SelectID.select_1, "好" );
                            GameTalk.SetTalkSelectText( (int)SelectID.select_2, "不好" );
                            yield return StartCoroutine( GameTalk.ShowTalkSelectMenu( "再陪他玩最後一次解鎖小遊戲嗎？" ) );

                            int select3 = GameTalk.GetTalkSelectID();

                            if ( select3 == (int)SelectID.select_1 )
                            {
                                GameTalk.CloseTalkMsg();

                                yield return StartCoroutine( game() );

                                int result3 = GameTalk.GetUnLockGameResult();
                                if ( result3 == 1 )
                                {
                                    yield return StartCoroutine( GameTalk.WaitTalkMsg( 2540, "呱～你成功了。" ) );
                                    yield return StartCoroutine( GameTalk.WaitTalkMsg( 2540, "謝謝你，我玩得好開心，呱～" ) );
                                    // The reward needs result3 equal to 1 after two earlier wins.
                                    // For example, win, win, win gives item 1346 and sets BS4869.
                                    // Win, loss gives only the encouragement line and leaves the
                                    // flag off.
                                    GameTalk.AddItem( 1346, 1, true );
                                    GameTalk.FlagON( (int)GameFlag.BS4869 );
                                }
                                else if ( result3 == 0 )
                                {
                                    yield return StartCoroutine( GameTalk.WaitTalkMsg( 2540, "再接再厲……呱～" ) );
                                }

                            }
                            else if ( select3 == (int)SelectID.select_2 )
                            {
                                yield return StartCoroutine( GameTalk.WaitTalkMsg( 2540, "呱……不陪我玩……" ) );
                            }

                        }
                        else if ( result2 == 0 )
                        {
                            yield return StartCoroutine( GameTalk.WaitTalkMsg( 2540, "再接再厲……呱～" ) );
                        }

                    }
                    else if ( select2 == (int)SelectID.select_2 )
                    {
                        yield return StartCoroutine( GameTalk.WaitTalkMsg( 2540, "呱……不陪我玩……" ) );
                    }

                }
                else if ( result == 0 )
                {
                    yield return StartCoroutine( GameTalk.WaitTalkMsg( 2540, "再接再厲……呱～" ) );
                }

            }
            else if ( select1 == (int)SelectID.select_2 )
            {
                yield return StartCoroutine( GameTalk.WaitTalkMsg( 2540, "呱……不陪我玩……" ) );
            }

        }
        else
        {
            yield return StartCoroutine( GameTalk.WaitTalkMsg( 2540, "……呱～～呱～～～" ) );
        }

        GameTalk.StartTalk( false );
        yield return null;
    }

    /// <summary>
    /// Opens a single puzzle and waits for it to close. Callers read the outcome afterwards through
    /// GetUnLockGameResult.
    /// </summary>
    public IEnumerator game()
    {
        // Values 0 through 8 open puzzles 201 through 209, that is 201 plus cnt. Any other value
        // opens 210.
        int cnt = GameTalk.Rand( 0, 10 );
        if ( cnt == 0 )
        {
            yield return StartCoroutine( GameTalk.OpenUnLockGame( 201 ) );
        }
        else if ( cnt == 1 )
        {
            yield return StartCoroutine( GameTalk.OpenUnLockGame( 202 ) );
        }
        else if ( cnt == 2 )
        {
            yield return StartCoroutine( GameTalk.OpenUnLockGame( 203 ) );
        }
        else if ( cnt == 3 )
        {
            yield return StartCoroutine( GameTalk.OpenUnLockGame( 204 ) );
        }
        else if ( cnt == 4 )
        {
            yield return StartCoroutine( GameTalk.OpenUnLockGame( 205 ) );
        }
        else if ( cnt == 5 )
        {
            yield return StartCoroutine( GameTalk.OpenUnLockGame( 206 ) );
        }
        else if ( cnt == 6 )
        {
            yield return StartCoroutine( GameTalk.OpenUnLockGame( 207 ) );
        }
        else if ( cnt == 7 )
        {
            yield return StartCoroutine( GameTalk.OpenUnLockGame( 208 ) );
        }
        else if ( cnt == 8 )
        {
            yield return StartCoroutine( GameTalk.OpenUnLockGame( 209 ) );
        }
        else
        {
            yield return StartCoroutine(GameTalk.OpenUnLockGame(210));
        }
    }

    public IEnumerator DoRangeTalk()
    {

        yield return null;
    }

}
