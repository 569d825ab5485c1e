/*
 * Plays speaker 506's dialogue for the current story stage by choosing among six flag ranges from
 * 1003 to 2051. In one range, a line is passed with -1 instead of 506.
 */
using System.Collections;
using UnityEngine;

public class Talk506 : MonoBehaviour {
  public IEnumerator DoTalk() {
    GameTalk.StartTalk(true);
    // Only the first branch whose condition holds is run. Each failed test means its upper flag is
    // set, so one branch always runs. For example, with 1003 and 1051 set and 1451 unset, the
    // third branch is chosen and shows three lines.
    if (!GameTalk.GetFlag(1003)) {
      yield return StartCoroutine(GameTalk.WaitTalkMsg(506, "我家身為貴族，這舉止應對，我都是十分小心，絕不能失了身分。"));
    } else if (GameTalk.GetFlag(1003) && !GameTalk.GetFlag(1051)) {
      yield return StartCoroutine(GameTalk.WaitTalkMsg(506, "許久沒走動了，才這點上山的路，我居然有些吃不消……早知這樣勞累，我便該合著身分，僱馬車上來才對。"));
    } else if (GameTalk.GetFlag(1051) && !GameTalk.GetFlag(1451)) {
      yield return StartCoroutine(GameTalk.WaitTalkMsg(506, "奄國雖好，可惜就沒甚麼事能讓我們這些有身分的人作，真快把人給悶死了。"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(506, "我阿父說，我可以跟鳳大夫、傅大夫家的公子來往……可我一想到他們淨是些渾身汗臭的武夫，就一點興致也沒有。"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（幸好……你想跟我來往，我還不想理你咧！）"));
    } else if (GameTalk.GetFlag(1451) && !GameTalk.GetFlag(1802)) {
      yield return StartCoroutine(GameTalk.WaitTalkMsg(506, "我就說奄國不過是個鄉下地方，竟然讓周人這樣來來去去的！"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(506, "要我說啊，換作是在朝歌，肯定不會有這樣的事發生。"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(506, "為了能做些符合我身分的事，我很想移居去朝歌，可是阿父卻不肯答允……"));
    } else if (GameTalk.GetFlag(1802) && !GameTalk.GetFlag(2051)) {
      yield return StartCoroutine(GameTalk.WaitTalkMsg(506, "真是的！我真不懂像阿父這樣有身分的人，為什麼不去朝歌謀個職位……"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(506, "就算他不為自己想，也得替我打算打算，我們又不是奄侯看重的人，在這哪敵得過其他大夫家的子弟啊……"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(506, "難道我真要不顧身分，為了求得一個職位，便要委屈自己去習武？"));
    } else if (GameTalk.GetFlag(2051)) {
      yield return StartCoroutine(GameTalk.WaitTalkMsg(506, "阿父說朝歌又被周人攻下了，我們得準備逃到蒲姑去。"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(506, "身為堂堂貴族，居然得像平民一樣逃難？這……怎麼會弄成這樣呢……"));
    }
    // Closing the talk after the whole if chain keeps StartTalk(true) and StartTalk(false) paired
    // whichever branch ran.
    GameTalk.StartTalk(false);
    yield return null;
  }

  public IEnumerator DoRangeTalk() {
    yield return null;
  }
}
