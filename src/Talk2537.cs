/*
 * Picks one of two scripted exchanges between NPC 2537 and the speaker given by TalkID.Random,
 * using GameTalk.Rand. Both exchanges run inside the same StartTalk pair and set no flags, so
 * every visit draws again.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// 5-1
/// </summary>
public partial class Talk2537 : MonoBehaviour
{
    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk( true );
        // A result of 0 plays the three-line exchange. Every other value plays the five-line one.
        int cnt = GameTalk.Rand( 0, 2 );
        if ( cnt == 0 )
        {
            yield return StartCoroutine( GameTalk.WaitTalkMsg( 2537, "我是阿艷，我很喜歡蒐集刀劍喔。" ) );
            yield return StartCoroutine( GameTalk.WaitTalkMsg( TalkID.Random, "欸？你也喜歡刀劍嗎？" ) );
            yield return StartCoroutine( GameTalk.WaitTalkMsg( 2537, "嗯，很喜歡。而且真的要比，我蒐集的刀劍絕對不會比你的兵工譜少喔。" ) );
        }
        else
        {
            yield return StartCoroutine( GameTalk.WaitTalkMsg( 2537, "想看我收集的刀劍嗎？" ) );
            yield return StartCoroutine( GameTalk.WaitTalkMsg( TalkID.Random, "可以嗎？" ) );
            yield return StartCoroutine( GameTalk.WaitTalkMsg( 2537, "不行，刀劍放在我家裡，我跟你又不熟，怎麼可以把男生帶回家？" ) );
            yield return StartCoroutine(GameTalk.WaitTalkMsg(TalkID.Random, "說得也是……那你又問我想不想看你蒐集的刀劍？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(2537, "那個啊，我說慣了，你別當真。" ));
        }
        GameTalk.StartTalk( false );
        yield return null;
    }

    public IEnumerator DoRangeTalk()
    {
        yield return null;
    }
}
