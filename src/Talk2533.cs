/*
 * Shows one fixed line from NPC 2533 between StartTalk(true) and StartTalk(false). DoRangeTalk
 * only yields a single frame.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// 4-3NPC
/// </summary>
public partial class Talk2533 : MonoBehaviour
{
    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk( true );

        yield return StartCoroutine( GameTalk.WaitTalkMsg( 2533, "有了幸運草，我到哪都非常幸運！" ) );

        GameTalk.StartTalk( false );
        yield return null;

    }

    public IEnumerator DoRangeTalk()
    {

        yield return null;
    }

}
