/*
 * Shows one of six remarks from NPC 2544 chosen by GameTalk.Rand(0, 6) each time the player talks.
 * One choice is a two-line verse. No state is kept between visits.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// 6-4NPC
/// </summary>
public partial class Talk2544 : MonoBehaviour
{
    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk( true );

        // Values 0 to 4 select their own branches, with 1 playing two lines. Any other value falls
        // to the else branch and its final line.
        int rnt = GameTalk.Rand( 0, 6 );
        if ( rnt == 0 )
        {
            yield return StartCoroutine( GameTalk.WaitTalkMsg( 2544, "鄉梓若夢，朗朗晴空。" ) );
        }
        else if ( rnt == 1 )
        {
            yield return StartCoroutine( GameTalk.WaitTalkMsg( 2544, "有誰見過風？不是我也不是你；一旦樹搖葉婆娑，頓覺飄然風乍起。" ) );
            yield return StartCoroutine( GameTalk.WaitTalkMsg( 2544, "有誰見過風？不是你也不是我；但當樹木低頭時，便是一陣風吹過。" ) );
        }
        else if( rnt == 2 )
        {
            yield return StartCoroutine( GameTalk.WaitTalkMsg( 2544, "肩挑日月，背負星辰，面朝蒼野，高歌四方，劍的傳說，直到永恆。" ) );
        }
        else if ( rnt == 3 )
        {
            yield return StartCoroutine( GameTalk.WaitTalkMsg( 2544, "所有的bug解決掉解決掉解決掉啊啊啊啊啊啊……" ) );
        }
        else if ( rnt == 4 )
        {
            yield return StartCoroutine( GameTalk.WaitTalkMsg( 2544, "我很感謝我老婆，在任何時候，她都在我邊上，即便我什麼什麼都沒有的時候。" ) );
        }
        else
        {
            yield return StartCoroutine( GameTalk.WaitTalkMsg( 2544, "人生是一場冒險遊戲，活著的每一天都是禮物。" ) );
        }

        

        GameTalk.StartTalk( false );
        yield return null;

    }

    public IEnumerator DoRangeTalk()
    {

        yield return null;
    }

}
