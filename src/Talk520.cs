/*
 * Plays speaker 520's dialogue as a coroutine, with some exchanges involving ids 521 and -1. A
 * flag ladder picks one branch, and its lines are awaited in order between StartTalk(true) and
 * StartTalk(false). Two branches use flags 4021 and 4023 so that a longer exchange plays on the
 * first visit and a shorter one afterwards. The branch for 1451 set and 1455 unset is empty. No
 * branch matches once 1802 is set, so in those states only the talk is opened and closed.
 */
using System.Collections;
using UnityEngine;
using GameStructV2;
using GameStructV2.Record;
using GameStructV2.CenterControl;

//村婦2-舜華
public class Talk520 : MonoBehaviour
{
//=============================================================================


//=============================================================================
//NpcTalk
public IEnumerator DoTalk(){
    GameTalk.StartTalk( true );
//=============================================================================
    if( GameTalk.GetFlag(1051) == false )//0918-見婦魔公子
    {
      // Flag 4021 is set only after every line of the long exchange has been awaited. If the
      // coroutine stops partway, the long version plays again on the next visit; otherwise later
      // visits take the else branch.
      if( GameTalk.GetFlag(4021) == false )
      {
        yield return StartCoroutine(GameTalk.WaitTalkMsg(520,"#鳳小公子您如此雀躍是要上哪去呀？"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"我阿父說要帶我們兄弟上太山看祭典，妳說，我能不高興嗎？"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(520,"所以……你是說……天寅公子也會去……"));
        // Both FaceRoleDir calls run before the next message, turning 520 and 521 toward each
        // other with the same value 300.
        GameTalk.FaceRoleDir(520,521,300); GameTalk.FaceRoleDir(521,520,300);
        yield return StartCoroutine(GameTalk.WaitTalkMsg(520,"那……那……荳荳！咱們也快回家準備，上太山看天寅公子……不是，上太山看祭典！"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(521,"是！"));
        GameTalk.FlagON(4021);
      }
      else
      { GameTalk.FaceRoleDir(520,521,300); GameTalk.FaceRoleDir(521,520,300);
        yield return StartCoroutine(GameTalk.WaitTalkMsg(520,"荳荳，咱們也快回家準備，上太山看天寅公子……不是，上太山看祭典！"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(521,"是！"));
      }
    }
    else if( GameTalk.GetFlag(1051) == true && GameTalk.GetFlag(1151) == false )//見婦魔公子 -> 無
    {
      yield return StartCoroutine(GameTalk.WaitTalkMsg(520,"可惜，那日我出發得晚了，沒來得及看到太山上的天寅公……不，是祭典。"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"舜華姑娘，妳剛剛說……"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(520,"啊，沒有，我在自言自語。沒事、沒事。"));
    }
    else if( GameTalk.GetFlag(1151) == true && GameTalk.GetFlag(1201) == false )//1015-開轉遺族齊聚 (11公子事轉祭典)
    {
      // This works the same way as 4021 above: 4023 is set only after the four lines finish, and
      // later visits use the else branch.
      if( GameTalk.GetFlag(4023) == false )
      {
        yield return StartCoroutine(GameTalk.WaitTalkMsg(520,"今兒清晨，我見到天寅公子行色匆忙地回來。"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"妳有問他為何行色匆忙嗎？"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(520,"沒有……我還以為是我思念過深的幻影……不，我是說晨起眼前模糊的幻影，待回過神，他就已經離開了。"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"……"));
        GameTalk.FlagON(4023);
      }
      else
      {
        yield return StartCoroutine(GameTalk.WaitTalkMsg(520,"為甚麼呢？為甚麼有人可以那麼行色匆匆，還能看起來那麼英姿煥發？"));
        // Here one side is turned per line: 521 toward 520 before 521 speaks, then 520 toward 521
        // before 520 replies.
        GameTalk.FaceRoleDir(521,520,300);
        yield return StartCoroutine(GameTalk.WaitTalkMsg(521,"因為是天寅公子呀！"));
        GameTalk.FaceRoleDir(520,521,300);
        yield return StartCoroutine(GameTalk.WaitTalkMsg(520,"說的也是呢，荳荳。"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"……"));
      }
    }
    else if( GameTalk.GetFlag(1201) == true && GameTalk.GetFlag(1451) == false )//1015-開轉遺族齊聚
    {
      yield return StartCoroutine(GameTalk.WaitTalkMsg(520,"天寅公子不知在忙些甚麼，我好久沒見到他了……"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(520,"#鳳小公子，可否請您轉告天寅公子，我在後山的「那地方」等他……"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"我哥又不是不出門，妳自己跟他說吧！"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(520,"我……不好意思嘛……"));
    }
    else if( GameTalk.GetFlag(1451) == true && GameTalk.GetFlag(1455) == false )//1028-祭典 (接祭典)
    {
      //馬上暫時性->假象 演變 (轉鳳諫義)
    }
    else if( GameTalk.GetFlag(1455) == true && GameTalk.GetFlag(1601) == false )//轉鳳諫義
    {
      // The preceding branch, for 1451 set and 1455 unset, has no body. In that state DoTalk shows
      // no message and goes straight to StartTalk(false).
      yield return StartCoroutine(GameTalk.WaitTalkMsg(520,"#鳳小公子，您總算回來了，您可知道這些日子發生了多少事！"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(520,"自從前些日子一群周兵來過奄國後，我就再也沒見過天寅公子了……我爹怕我去找他，也把我禁足了一陣子……"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(520,"後來我聽說，天寅公子跟鳳大夫是因罪被捕……他怎是會作惡的人呢！一定是弄錯了！"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(520,"我好擔心天寅公子，若是他……我……"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"不用擔心，我會盡力救出哥哥的！"));
    }
    else if( GameTalk.GetFlag(1601) == true && GameTalk.GetFlag(1802) == false )//轉鳳諫義
    {
      // This is the last branch. With 1802 set, no condition matches and nothing is said.
      yield return StartCoroutine(GameTalk.WaitTalkMsg(520,"#鳳小公子，您這一去，可是為了救天寅……救鳳大夫他們？"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"是的。"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(520,"唉，我離世前能見你一面，真是神靈垂憐我了。"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"妳怎麼說這種話！？"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(520,"我前些日子夢見天寅公子，他說會在近日內接我一起走……"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"別胡說，妳不過是作夢罷了！"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(520,"不……若是真的，我也很高興呢，#鳳小公子。"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"……"));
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
