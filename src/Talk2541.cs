/*
 * Picks one of two single lines for NPC 2541 with GameTalk.Rand(0, 2): 0 shows the first line and
 * any other value the second. Everything runs inside one StartTalk pair.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// 5-5NPC
/// </summary>
public partial class Talk2541 : MonoBehaviour
{
    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk( true );
        int cnt = GameTalk.Rand( 0, 2 );
        if ( cnt == 0 )
        {
            yield return StartCoroutine( GameTalk.WaitTalkMsg( 2541, "你不要一直轉視角想看#蓉#霜小褲褲啦……" ) );
        }
        else
        {
            yield return StartCoroutine( GameTalk.WaitTalkMsg( 2541, "盡情享受遊戲吧！！！" ) );
        }


        GameTalk.StartTalk( false );
        yield return null;

    }

    public IEnumerator DoRangeTalk()
    {

        yield return null;
    }

}
