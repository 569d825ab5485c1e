/*
 * Plays speaker 523's dialogue as a coroutine. The first matching branch of a flag ladder is
 * chosen, and its lines are awaited one after another between StartTalk(true) and
 * StartTalk(false). The branch for 1451 set and 1455 unset is empty.
 */
using System.Collections;
using UnityEngine;
using GameStructV2;
using GameStructV2.Record;
using GameStructV2.CenterControl;

//荳荳-鴉-婢女
public class Talk523 : MonoBehaviour
{
//=============================================================================


//=============================================================================
//NpcTalk
public IEnumerator DoTalk(){
    GameTalk.StartTalk( true );
//=============================================================================
    if( GameTalk.GetFlag(1051) == false )//0918-見婦魔公子
    {
      // The first branch checks only that 1051 is unset. Every later branch needs the previous
      // branch's unset flag to be set, so exactly one branch matches.
      yield return StartCoroutine(GameTalk.WaitTalkMsg(523,"小姐跟舜華小姐打小就比姊妹還親，但自從舜華小姐結識了天寅公子後，她們倆就不如以前做甚麼都在一塊了……"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(523,"小姐這些日子來，受了舜華小姐的冷落，居然不生氣！若非有這些年的交情，就憑小姐的性子，哪會這麼算了？"));
    }
    else if( GameTalk.GetFlag(1051) == true && GameTalk.GetFlag(1151) == false )//見婦魔公子 -> 無
    {
      yield return StartCoroutine(GameTalk.WaitTalkMsg(523,"其實我聽荳荳說過，舜華小姐上太山才不是為了看祭典呢。但這件事若和小姐說，小姐肯定又要氣上好一陣了。"));
    }
    else if( GameTalk.GetFlag(1151) == true && GameTalk.GetFlag(1201) == false )//1015-開轉遺族齊聚 (11公子事轉祭典)
    {
      yield return StartCoroutine(GameTalk.WaitTalkMsg(523,"舜華小姐又毀約了，虧得我家小姐度量大，要換作是旁人，早跟舜華小姐起口角了。"));
    }
    else if( GameTalk.GetFlag(1201) == true && GameTalk.GetFlag(1451) == false )//1015-開轉遺族齊聚
    {
      yield return StartCoroutine(GameTalk.WaitTalkMsg(523,"聽說天寅公子有意跟舜華小姐結親……"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"妳聽誰說的？"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(523,"荳荳啊！她跟我說天寅公子要跟舜華小姐說件重要的事，照她猜想，一定是提結親的事！"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"妳聽她胡說！我哥要結親，我會不知道嗎？"));
    }
    else if( GameTalk.GetFlag(1451) == true && GameTalk.GetFlag(1455) == false )//1028-祭典 (接祭典)
    {
      //馬上暫時性->假象 演變 (轉鳳諫義)
    }
    else if( GameTalk.GetFlag(1455) == true && GameTalk.GetFlag(1601) == false )//轉鳳諫義
    {
      // Reached with 1455 set and 1601 unset. The empty branch above means the 1451-set,
      // 1455-unset state shows no message.
      yield return StartCoroutine(GameTalk.WaitTalkMsg(523,"前陣子舜華小姐被禁足在家，我跟小姐去探望她……哎，看她為天寅公子擔心成那樣，小姐也很難過。"));
    }
    else if( GameTalk.GetFlag(1601) == true && GameTalk.GetFlag(1802) == false )//轉鳳諫義
    {
      yield return StartCoroutine(GameTalk.WaitTalkMsg(523,"舜華小姐成天擔心天寅公子，吃不好、睡不好，人越來越瘦了。"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(523,"小姐為了舜華小姐，煩惱得不得了，晚上也沒怎麼睡……"));
    }
    else if( GameTalk.GetFlag(1802) == true && GameTalk.GetFlag(1953) == false )//轉鳳諫義
    {
      yield return StartCoroutine(GameTalk.WaitTalkMsg(523,"舜華小姐這一走，小姐可難受死了！也難怪，她倆親如姊妹的，這下只剩一個人了……"));
    }
    else if( GameTalk.GetFlag(1953) == true )//1121
    {
      // This has no upper bound: it answers whenever 1953 and all earlier ladder flags are set.
      yield return StartCoroutine(GameTalk.WaitTalkMsg(523,"舜華小姐過世之後，有人上門說親，小姐想也沒想就答應了。只是這樣一來，小姐可要遠嫁了……我會跟著她，陪伴她的。"));
    }
//=============================================================================
GameTalk.StartTalk( false );
// Waits one frame after the talk is closed.
yield return null;
}
//=============================================================================
//NpcRangeTalk
public IEnumerator DoRangeTalk(){
// Only waits one frame.
yield return null;
}
//-----------------------------------------------------------------------------
}//Class over...
//-----------------------------------------------------------------------------
