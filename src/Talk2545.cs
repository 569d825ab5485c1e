/*
 * Shows one of three remarks from NPC 2545, chosen at random per visit, inside a StartTalk pair.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// 7-5
/// </summary>
public partial class Talk2545 : MonoBehaviour
{
    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk( true );


        // A value of 0 picks the first line and 1 the second. Any other value goes to the else
        // branch.
        int rnt = GameTalk.Rand( 0, 3 );
        if ( rnt == 0 )
        {
            yield return StartCoroutine( GameTalk.WaitTalkMsg( 2545, "我和林遠去旅行了，請！" ) );
        }
        else if ( rnt == 1 )
        {
            yield return StartCoroutine( GameTalk.WaitTalkMsg( 2545, "本姑娘對喜歡的人，和喜歡的事感興趣，對講道理半點興趣都沒有。哈哈。" ) );
        }
        else
        {
            yield return StartCoroutine( GameTalk.WaitTalkMsg( 2545, "不記得一起和親愛的他走過多少地方了，最開心的事情就是與他手拉手走在陌生的街頭。" ) );
        }
        

        GameTalk.StartTalk( false );
        yield return null;

    }

    public IEnumerator DoRangeTalk()
    {

        yield return null;
    }

}
