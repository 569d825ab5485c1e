/*
 * Plays two lines on the TalkID.Random speaker rather than NPC ID 2546, so the player's side
 * narrates. The lines run between StartTalk(true) and StartTalk(false).
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// 8-6NPC
/// </summary>
public partial class Talk2546 : MonoBehaviour
{
    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk( true );

        yield return StartCoroutine( GameTalk.WaitTalkMsg( TalkID.Random, "（唔，這是甚麼？看起來很壯觀的畫……）" ) );
        yield return StartCoroutine( GameTalk.WaitTalkMsg( TalkID.Random, "（不知為何，看上去有種說不上來的熟悉感……）" ) );

        GameTalk.StartTalk( false );
        yield return null;

    }

    public IEnumerator DoRangeTalk()
    {

        yield return null;
    }

}
