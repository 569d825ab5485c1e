/*
 * Plays speaker 521's dialogue as a coroutine, using the same flag ladder as the neighbouring talk
 * classes. The first branch whose flag pair matches supplies lines, which are awaited one after
 * another between StartTalk(true) and StartTalk(false). The branch for 1451 set and 1455 unset is
 * empty.
 */
using System.Collections;
using UnityEngine;
using GameStructV2;
using GameStructV2.Record;
using GameStructV2.CenterControl;

//舜華-傳-荳荳
public class Talk521 : MonoBehaviour
{
//=============================================================================


//=============================================================================
//NpcTalk
public IEnumerator DoTalk(){
    GameTalk.StartTalk( true );
//=============================================================================
    if( GameTalk.GetFlag(1051) == false )//0918-見婦魔公子
    {
      // Only flag 1051 is tested here. Each later branch needs the previous branch's unset flag to
      // be set, so after this branch fails exactly one later branch matches.
      yield return StartCoroutine(GameTalk.WaitTalkMsg(521,"天寅公子這些日子可忙得很啊！好幾次，小姐剛見著他，還沒來得及說話，就看他又走遠了。"));
    }
    else if( GameTalk.GetFlag(1051) == true && GameTalk.GetFlag(1151) == false )//見婦魔公子 -> 無
    {
      yield return StartCoroutine(GameTalk.WaitTalkMsg(521,"上次我們去得晚了，害小姐沒看到天寅公子……不！是祭典，小姐回來之後，難過了好久呢！"));
    }
    else if( GameTalk.GetFlag(1151) == true && GameTalk.GetFlag(1201) == false )//1015-開轉遺族齊聚 (11公子事轉祭典)
    {
      yield return StartCoroutine(GameTalk.WaitTalkMsg(521,"天寅公子老是行色匆匆的，上回他說要跟小姐說件重要的事，可是沒說完又急急忙忙地走了，真不知在忙甚麼呢！"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(521,"依我看啊！天寅公子定是打算要娶我家小姐，才會約小姐見面的！要是嫁了他，小姐不知會有多開心呢！"));
    }
    else if( GameTalk.GetFlag(1201) == true && GameTalk.GetFlag(1451) == false )//1015-開轉遺族齊聚
    {
      yield return StartCoroutine(GameTalk.WaitTalkMsg(521,"小姐每回約了天寅公……他見面，總是沒說幾句話，他又要走了……"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(521,"天寅公……他甚麼時候才會跟小姐求親呢？"));
    }
    else if( GameTalk.GetFlag(1451) == true && GameTalk.GetFlag(1455) == false )//1028-祭典 (接祭典)
    {
      //馬上暫時性->假象 演變 (轉鳳諫義)
    }
    else if( GameTalk.GetFlag(1455) == true && GameTalk.GetFlag(1601) == false )//轉鳳諫義
    {
      // Reached when 1455 is set and 1601 is not. The branch just above, for 1451 set and 1455
      // unset, has no lines, so that state opens and closes the talk silently.
      yield return StartCoroutine(GameTalk.WaitTalkMsg(521,"小姐為了天寅公子，每天煩惱得吃不下也睡不著，小姐身子本來就弱，這可怎麼撐得下去喔！"));
    }
    else if( GameTalk.GetFlag(1601) == true && GameTalk.GetFlag(1802) == false )//轉鳳諫義
    {
      yield return StartCoroutine(GameTalk.WaitTalkMsg(521,"希望天寅公子快快回來，要不然，小姐再這樣胡思亂想下去，只怕……"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(521,"為了天寅公子，小姐都瘦得不成樣子了，這該怎麼辦才好？"));
    }
    else if( GameTalk.GetFlag(1802) == true && GameTalk.GetFlag(1953) == false )//轉鳳諫義
    {
      // This longer exchange alternates between 521 and id -1, and each message waits for the
      // previous one.
      yield return StartCoroutine(GameTalk.WaitTalkMsg(521,"#鳳公子，您是來看我家小姐的嗎？"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"是啊！怎麼了？"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(521,"我家小姐……她不在了……"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"這，該不會……"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(521,"她……她不在人世了……"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"……怎麼會這樣……"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(521,"但她過世前，夢到天寅公子來找她呢。天寅公子果然是喜歡她的吧！能一起在天上相守，也好……"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"…………"));
    }
    else if( GameTalk.GetFlag(1953) == true )//1121
    {
      // This is reached when 1953 is set and every earlier flag in the ladder is set too; it has
      // no upper bound, so it stays the reply for all later flag states.
      yield return StartCoroutine(GameTalk.WaitTalkMsg(521,"唉！我好想念小姐啊……"));
    }
//=============================================================================
GameTalk.StartTalk( false );
// Waits one frame after the talk is closed.
yield return null;
}
//=============================================================================
//NpcRangeTalk
public IEnumerator DoRangeTalk(){
// No range dialogue is defined here; the method only waits one frame.
yield return null;
}
//-----------------------------------------------------------------------------
}//Class over...
//-----------------------------------------------------------------------------
