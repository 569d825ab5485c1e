/*
 * Plays speaker 518's dialogue as a Unity coroutine, picking one block of lines from the game
 * flags read through GameTalk.GetFlag. DoTalk opens the talk with StartTalk(true) and closes it
 * with StartTalk(false). Between those calls it yields on each WaitTalkMsg started through
 * StartCoroutine, so each line waits for the one before it to finish. DoRangeTalk only waits one
 * frame.
 */
using System.Collections;
using UnityEngine;
using GameStructV2;
using GameStructV2.Record;
using GameStructV2.CenterControl;

//信徒(旅人)-屈原
public class Talk518 : MonoBehaviour
{
//=============================================================================


//=============================================================================
//NpcTalk
public IEnumerator DoTalk(){
    // This must run before any message. The matching StartTalk(false) is reached only if the
    // coroutine runs to its end, so stopping it mid-dialogue leaves the talk opened here.
    GameTalk.StartTalk( true );
//=============================================================================
    if( GameTalk.GetFlag(1051) == false )//0918-見婦魔公子
    {
      // The branches form a ladder tested top to bottom: each one needs the flag the previous
      // branch required unset to be set. Once this first branch fails, exactly one later branch
      // matches. A flag set out of order, such as 1151 set while 1051 is not, still lands here,
      // because only 1051 is checked first.
      yield return StartCoroutine(GameTalk.WaitTalkMsg(518,"祝官大人說，我不用上山去幫忙今日的祭典……"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(518,"一定是我位階太低、太小，我才不能上去參加祭典的。"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(518,"……可是我連平常人家裡的祭祀也不能常常參加……到底我位階是多小多低啊？"));
    }
    else if( GameTalk.GetFlag(1051) == true && GameTalk.GetFlag(1151) == false )//見婦魔公子 -> 無
    {
      yield return StartCoroutine(GameTalk.WaitTalkMsg(518,"還好我上回沒去祭典，聽我的貞人朋友說，那回他們竟被個妖物攻擊，險些就丟了命啦！"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(518,"幸虧有個年輕公子出手相救，他們才能倖免。據祝官大人說，那公子身有奇特胎記，能讓他看見鬼神啊！"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(518,"那到底是怎樣的一位公子啊，真想見見他！"));
    }
    else if( GameTalk.GetFlag(1151) == true && GameTalk.GetFlag(1451) == false )//1015-開轉遺族齊聚 (11公子事轉祭典)
    {
      yield return StartCoroutine(GameTalk.WaitTalkMsg(518,"我請教過其他貞人，他們都跟我說，要我好好練習祭典儀式，以後不怕沒機會參加。"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(518,"人家都那樣說了，我當然要好好練習啦！否則哪天又有祭典，我還不是落得個不能參加的份。"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(518,"於是前陣子我心一狠，上太山祭壇之側好好修練了一番！我靜心聆聽，首次感受到神靈的應和，就連祝官大人也十分歡喜。"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(518,"祝官大人還跟我說，下次祭典我一定能參加了。"));
    }
    else if( GameTalk.GetFlag(1451) == true && GameTalk.GetFlag(1602) == false )//1028-祭典 (接祭典)
    {
      yield return StartCoroutine(GameTalk.WaitTalkMsg(518,"祝官大人才跟我說，讓我參加祭典……"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(518,"誰知道，這會兒他又跟我說，近日內不會有重大祭典了……"));
    }
    else if( GameTalk.GetFlag(1602) == true && GameTalk.GetFlag(1802) == false )//祭典完成 (1110)
    {
      yield return StartCoroutine(GameTalk.WaitTalkMsg(518,"為了不讓祝官大人以為我不努力學習祭文，我又上太山修煉，沒想到竟然看見天際出現鳳紋！"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(518,"一定是神靈也讚許我練習所得！那真是太美了！甚麼時候我才能再見一次？"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(518,"我把這事稟報祝官大人，他說這或許是昔日守護神靈現世，還讚我練習有成呢！"));
    }
    else if( GameTalk.GetFlag(1802) == true && GameTalk.GetFlag(2051) == false )//1334-五神玄殿 (1110
    {
      yield return StartCoroutine(GameTalk.WaitTalkMsg(518,"我現在很喜歡到太山上修練，感應天地間的神靈。反倒是參加祭典這事，我已經不再那樣看重了。"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(518,"祭典也不知何時才會再有，祝官大人也說過能親身感應神靈，才能遵從祂們的旨意，祭典反而是次要的。"));
    }
    else if( GameTalk.GetFlag(2051) == true )//數到此，評分
    {
      // This is reached when 2051 is set and every earlier branch failed, which by the ladder
      // means 1051, 1151, 1451, 1602 and 1802 are all set.
      yield return StartCoroutine(GameTalk.WaitTalkMsg(518,"朝歌已經被周人攻陷了……那以後……還會有祭典嗎？"));
    }
//=============================================================================
GameTalk.StartTalk( false );
// Waits one frame after the talk is closed.
yield return null;
}
//=============================================================================
//NpcRangeTalk
public IEnumerator DoRangeTalk(){
// No range dialogue exists for this speaker; the method only waits one frame.
yield return null;
}
//-----------------------------------------------------------------------------
}//Class over...
//-----------------------------------------------------------------------------
