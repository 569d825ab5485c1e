/*
 * Plays two fixed lines from NPC 2535 in sequence, each awaited before the next, between opening
 * and closing the talk. DoRangeTalk does nothing beyond yielding a frame.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// 4-5NPC
/// </summary>
public partial class Talk2535 : MonoBehaviour
{
    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk( true );

        yield return StartCoroutine( GameTalk.WaitTalkMsg( 2535, "我是摩艾石像，阿福，我的樣子會很奇怪嗎？" ) );
        yield return StartCoroutine( GameTalk.WaitTalkMsg( 2535, "你喜歡我畫的圖嗎？啊，聽不懂我在說甚麼嗎？" ) );

        GameTalk.StartTalk( false );
        yield return null;

    }

    public IEnumerator DoRangeTalk()
    {

        yield return null;
    }

}
