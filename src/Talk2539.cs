/*
 * Shows one fixed line from NPC 2539 between StartTalk(true) and StartTalk(false). DoRangeTalk
 * yields one frame only.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// 5-3NPC
/// </summary>
public partial class Talk2539 : MonoBehaviour
{
    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk( true );

        yield return StartCoroutine( GameTalk.WaitTalkMsg( 2539, "程式們，重構要好好地做！" ) );

        GameTalk.StartTalk( false );
        yield return null;

    }

    public IEnumerator DoRangeTalk()
    {

        yield return null;
    }

}
