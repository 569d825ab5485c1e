/*
 * Shows one fixed line from NPC 2542 between StartTalk(true) and StartTalk(false). DoRangeTalk
 * yields one frame only.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// 6-2NPC
/// </summary>
public partial class Talk2542 : MonoBehaviour
{
    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk( true );
        yield return StartCoroutine(GameTalk.WaitTalkMsg(2542, "吃海鮮要配啤酒！！！" ) );

        GameTalk.StartTalk( false );
        yield return null;

    }

    public IEnumerator DoRangeTalk()
    {

        yield return null;
    }

}
