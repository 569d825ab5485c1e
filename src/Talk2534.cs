/*
 * Plays two fixed lines from NPC 2534 in order, waiting for each to finish, inside a
 * StartTalk(true)/StartTalk(false) pair. DoRangeTalk only yields one frame.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// 4-4NPC
/// </summary>
public partial class Talk2534 : MonoBehaviour
{
    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk( true );

        yield return StartCoroutine( GameTalk.WaitTalkMsg( 2534, "想知道我為甚麼要叫這名字嗎？" ) );
        yield return StartCoroutine( GameTalk.WaitTalkMsg( 2534, "彩色蝙蝠的來由是國中童子雞隊名！" ) );

        GameTalk.StartTalk( false );
        yield return null;

    }

    public IEnumerator DoRangeTalk()
    {

        yield return null;
    }

}
