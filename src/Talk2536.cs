/*
 * Shows a single line from NPC 2536 inside a StartTalk pair. DoRangeTalk just yields one frame.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public partial class Talk2536 : MonoBehaviour
{
    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk( true );
        yield return StartCoroutine( GameTalk.WaitTalkMsg( 2536, "這是甚麼世道，掉在水裡也沒人來救我？" ) );
        GameTalk.StartTalk( false );
        yield return null;
    }

    public IEnumerator DoRangeTalk()
    {
        yield return null;
    }
}
