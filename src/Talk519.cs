/*
 * Plays speaker 519's dialogue as a coroutine. One branch of a flag ladder is chosen, and its
 * lines are awaited one by one between StartTalk(true) and StartTalk(false). In the branch for
 * flag 1455 set and 1605 unset, DoTalk also sets flag 4085 and may call PartnerTalkMsg.
 */
using System.Collections;
using UnityEngine;
using GameStructV2;
using GameStructV2.Record;
using GameStructV2.CenterControl;

//信徒(旅人)-屈原-2
public class Talk519 : MonoBehaviour
{
//=============================================================================


//=============================================================================
//NpcTalk
public IEnumerator DoTalk(){
    GameTalk.StartTalk( true );
//=============================================================================
    if( GameTalk.GetFlag(1051) == false )//0918-見婦魔公子
    {
      // Each later branch requires the flag the previous one tested unset. Since the last branch
      // needs only 2051 set, every flag combination shows at least one line.
      yield return StartCoroutine(GameTalk.WaitTalkMsg(519,"身為貴族，除了服色、衣著與平民不同之外，最大的差別就是我們貴族能佩劍，平民則不能。"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(519,"為了配得上我的貴族身分，我可是天天都會換上合適的服裝跟佩劍。"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(519,"我宅子裡大約有一百多把劍，要不是快放不下了，真想再買一些。"));
    }
    else if( GameTalk.GetFlag(1051) == true && GameTalk.GetFlag(1151) == false )//見婦魔公子 -> 無
    {
      yield return StartCoroutine(GameTalk.WaitTalkMsg(519,"我總是每天早上親自挑選衣服，顏色、樣式都不能出錯，就是為了不失身分。"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(519,"有適當的衣服，還要在佩劍中選出花紋能跟衣服合得起來的，這才算完成我每日的著裝。"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(519,"為了襯托我的高貴出身，我對衣服的質料都是仔細挑過的，不是絲質的衣服我可不穿。"));
    }
    else if( GameTalk.GetFlag(1151) == true && GameTalk.GetFlag(1451) == false )//1015-開轉遺族齊聚 (11公子事轉祭典)
    {
      yield return StartCoroutine(GameTalk.WaitTalkMsg(519,"上回有個沒長眼的人無視我的貴族身分，走過我身邊居然沒有行大禮，讓我耿耿於懷了好久……"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(519,"要不是怕弄髒衣服，我早就用佩劍斬了他。"));
    }
    else if( GameTalk.GetFlag(1451) == true && GameTalk.GetFlag(1455) == false )//1028-祭典 (接祭典)
    {
      yield return StartCoroutine(GameTalk.WaitTalkMsg(519,"雖然我擁有一百五十七把佩劍與三百二十四套衣服，但還略嫌不夠……"));
    }
    else if( GameTalk.GetFlag(1455) == true && GameTalk.GetFlag(1605) == false )//轉鳳諫義
    {
      yield return StartCoroutine(GameTalk.WaitTalkMsg(519,"鳳大夫會落得如此下場，一定是他做出甚麼有失貴族身分的事，遭到懲罰。"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(519,"要是行事都不失貴族身分，國君要懲罰也沒有理由。所以我才會處處小心，絕不失儀。"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(519,"一旦失了貴族的身分，在貴族之中便無法立足，那可是比奴隸還要悲慘啊！"));
      // 1211-標這邊的，Talk 704 (舜公子)的對話-
      if( GameTalk.GetFlag(4085) == false )
      {
        // The guard means FlagON runs only while 4085 is still unset; it executes after all three
        // lines above have been awaited.
        GameTalk.FlagON(4085);
      }
      // 1214
      if( GameTalk.GetFlag(17542) == false )
      {
        // This runs only while flag 17542 is unset. It is called directly rather than through
        // StartCoroutine with yield, so DoTalk does not wait on it before closing the talk.
        GameTalk.PartnerTalkMsg(4042,0.5f);
      }
    }
    else if( GameTalk.GetFlag(1605) == true && GameTalk.GetFlag(1802) == false )//1110事件 (轉鳳諫義)
    {
      yield return StartCoroutine(GameTalk.WaitTalkMsg(519,"近幾日，我又新做了幾件襯得上身分的衣服，可惜要不是顏色限制太多，這式樣我還想多做幾件不同色的……"));
    }
    else if( GameTalk.GetFlag(1802) == true && GameTalk.GetFlag(1953) == false )//1110事件
    {
      yield return StartCoroutine(GameTalk.WaitTalkMsg(519,"這兵器鋪子不知發生了甚麼事？進的貨越來越少，害我想挑把襯托身分的佩劍也不成。"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(519,"或許我該跟兵器鋪的老闆說，要他為我打造幾把佩劍，銘刻的花紋得跟我的衣服一樣。"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(519,"那以後不管我穿甚麼衣服，都不愁沒有搭配的劍了。"));
    }
    else if( GameTalk.GetFlag(1953) == true && GameTalk.GetFlag(2051) == false )//1121
    {
      yield return StartCoroutine(GameTalk.WaitTalkMsg(519,"朝歌要對周國起兵了，這真是大好消息！我回去找找看有沒有適合的衣服跟佩劍，好穿著去祝賀國君！"));
    }
    else if( GameTalk.GetFlag(2051)==true )
    {
      // This is reached when 2051 is set and every earlier flag in the ladder, 1051 through 1953,
      // is also set.
      yield return StartCoroutine(GameTalk.WaitTalkMsg(519,"我真不想離城避難，那些衣服跟佩劍怎麼辦？我沒法全部帶走啊！"));
    }
  //--------
    
//=============================================================================
GameTalk.StartTalk( false );
// Waits one frame after the talk is closed.
yield return null;
}
//=============================================================================
//NpcRangeTalk
public IEnumerator DoRangeTalk(){
// Does nothing for this speaker beyond waiting one frame.
yield return null;
}
//-----------------------------------------------------------------------------
}//Class over...
//-----------------------------------------------------------------------------
