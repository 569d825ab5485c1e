/*
 * Shows one fixed line from NPC 2547 between StartTalk(true) and StartTalk(false). DoRangeTalk
 * only yields a frame.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// 8-7NPC
/// </summary>
public partial class Talk2547 : MonoBehaviour
{
    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk( true );


        yield return StartCoroutine( GameTalk.WaitTalkMsg( 2547, "鴨梨山大啊……喵都成了木板喵了。喵～" ) );

        GameTalk.StartTalk( false );
        yield return null;

    }

    public IEnumerator DoRangeTalk()
    {

        yield return null;
    }

}
