/*
 * Plays speaker 522's dialogue as a coroutine, sometimes alongside id 523 or id -1.
 * GameTalk.GetFlag values choose one branch of a ladder, and that branch's messages are awaited in
 * order inside a StartTalk(true) / StartTalk(false) pair. Some branches call FaceRoleDir before a
 * line so that the two speakers face each other. The branch for 1451 set and 1455 unset holds no
 * lines.
 */
using System.Collections;
using UnityEngine;
using GameStructV2;
using GameStructV2.Record;
using GameStructV2.CenterControl;

//阿嬌-景-婢女下
public class Talk522 : MonoBehaviour
{
//=============================================================================


//=============================================================================
//NpcTalk
public IEnumerator DoTalk(){
    GameTalk.StartTalk( true );
//=============================================================================
    if( GameTalk.GetFlag(1051) == false )//0918-見婦魔公子
    {
      // Both FaceRoleDir calls run before the first message, turning 522 and 523 toward each other
      // with the same value 300.
      GameTalk.FaceRoleDir(522,523,300); GameTalk.FaceRoleDir(523,522,300);
      yield return StartCoroutine(GameTalk.WaitTalkMsg(522,"等等我要和舜華去買些衣布，妳記得機靈點。"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(523,"是！奴婢會將適合天寅公子的布料藏起，將適合小姐的布料放在顯眼處！"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(522,"就知道妳精乖！還有啊，千萬別提到……"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(523,"別提到天寅公子嘛！奴婢知道的。"));
    }
    else if( GameTalk.GetFlag(1051) == true && GameTalk.GetFlag(1151) == false )//見婦魔公子 -> 無
    {
      // Reached when 1051 is set and 1151 is not. Each later branch needs the previous branch's
      // unset flag to be set, so exactly one branch matches once the first fails.
      yield return StartCoroutine(GameTalk.WaitTalkMsg(522,"那日，本要和舜華去買衣布，誰知她竟臨時起意上太山看祭典，毀去與我的約定……"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(522,"若她那麼想看祭典，為何回來後又悶悶不樂呢？"));
    }
    else if( GameTalk.GetFlag(1151) == true && GameTalk.GetFlag(1201) == false )//1015-開轉遺族齊聚 (11公子事轉祭典)
    {
      yield return StartCoroutine(GameTalk.WaitTalkMsg(522,"舜華一早就像失了魂一樣……看來今日舜華又要毀了咱們相見的約定了……究竟發生甚麼事了呢？"));
      // The speakers are turned one at a time: 523 faces 522 before speaking, then 522 faces 523
      // before replying.
      GameTalk.FaceRoleDir(523,522,300);
      yield return StartCoroutine(GameTalk.WaitTalkMsg(523,"肯定是為了天寅公子，聽說一早天寅公子回城了呢。"));
      GameTalk.FaceRoleDir(522,523,300);
      yield return StartCoroutine(GameTalk.WaitTalkMsg(522,"啊，原來……我真犯傻了，也是，要不她還能為了誰呢？"));
    }
    else if( GameTalk.GetFlag(1201) == true && GameTalk.GetFlag(1451) == false )//1015-開轉遺族齊聚
    {
      yield return StartCoroutine(GameTalk.WaitTalkMsg(522,"我真不明白！天寅公子真的有那麼好嗎？"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"我哥有哪裡不好了？"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(522,"你誤會了。因為他是貴族，舜華就算是跟了他，只能做妾侍，那不是太委屈了嗎？"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"委屈什麼？我哥還沒答應要娶呢！"));
    }
    else if( GameTalk.GetFlag(1451) == true && GameTalk.GetFlag(1455) == false )//1028-祭典 (接祭典)
    {
      //馬上暫時性->假象 演變 (轉鳳諫義)
    }
    else if( GameTalk.GetFlag(1455) == true && GameTalk.GetFlag(1601) == false )//轉鳳諫義
    {
      // The branch just above, for 1451 set and 1455 unset, is empty, so in that state no message
      // appears. This branch needs 1455 set and 1601 unset.
      yield return StartCoroutine(GameTalk.WaitTalkMsg(522,"#鳳公子，你哥哥做了什麼？怎會讓人給抓走了？"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"這不關妳的事吧？"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(522,"舜華為了他，白天吃不下，晚上也睡不好，自然跟我相關！"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"嗯……不管怎樣，眼下先把我阿父跟哥哥救回來，才是最要緊的事。"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(522,"也是。要是天寅公子回來了，舜華便不會有事……"));
    }
    else if( GameTalk.GetFlag(1601) == true && GameTalk.GetFlag(1802) == false )//轉鳳諫義
    {
      yield return StartCoroutine(GameTalk.WaitTalkMsg(522,"#鳳公子，你找的人究竟幫了忙沒有？怎麼還不見你哥哥回來？"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"他當然幫了忙，只是一時之間，還沒能放回來……"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(522,"……求求您……快些把天寅公子救回來……"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"奇了，妳竟然求我趕快把哥哥救回來！？"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(522,"舜華一天比一天瘦……再這樣下去……她會死的……"));
    }
    else if( GameTalk.GetFlag(1802) == true && GameTalk.GetFlag(1953) == false )//轉鳳諫義
    {
      yield return StartCoroutine(GameTalk.WaitTalkMsg(522,"#鳳公子，又見到您了……"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"嗯，妳還好嗎？"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(522,"我還好，只是舜華……她不在人世了……"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(522,"我見她最後一面時，她嘴裡說什麼……天寅公子來接她……然後微笑地走了……"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"……"));
    }
    else if( GameTalk.GetFlag(1953) == true )//1121
    {
      // This last branch needs only 1953 set and covers all later flag states. Its lines alternate
      // between 522 and id -1, each awaited before the next.
      yield return StartCoroutine(GameTalk.WaitTalkMsg(522,"#鳳公子，我們就此別過吧。"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"妳要去哪？"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(522,"我家人給我訂了親事，再過不久，我就要嫁人了。"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"嫁人跟道別有什麼相干？"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(522,"我嫁過去的地方很遠，以後不會回到奄國了。"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"……妳多保重。"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(522,"嗯，謝謝你。"));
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
