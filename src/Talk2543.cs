/*
 * Shows one of three random remarks from NPC 2543, the third spread over two lines, inside a
 * StartTalk pair. No flags are read or set.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// 6-3NPC
/// </summary>
public partial class Talk2543 : MonoBehaviour
{
    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk( true );
        // Only 0, 1 and 2 have branches. Any other value shows nothing, and the talk just opens
        // and closes.
        int cnt = GameTalk.Rand( 0, 3 );
        if ( cnt == 0 )
        {
            yield return StartCoroutine( GameTalk.WaitTalkMsg( 2543, "普天之下我最可愛，哇哈哈～" ) );
        }
        else if ( cnt == 1 )
        {
            yield return StartCoroutine( GameTalk.WaitTalkMsg( 2543, "好想做恐怖遊戲或是沙盒遊戲唷，嗚嗚嗚……" ) );
        }
        else if (cnt == 2 )
        {
            yield return StartCoroutine( GameTalk.WaitTalkMsg( 2543, "謝謝你支持軒轅劍六唷，華人遊戲需要大家的支持！！" ) );
            yield return StartCoroutine( GameTalk.WaitTalkMsg( 2543, "但如果你是玩不用花錢的，我就要代替月亮懲罰你！！！！！！" ) );
        }
        GameTalk.StartTalk( false );
        yield return null;

    }

    public IEnumerator DoRangeTalk()
    {

        yield return null;
    }

}
