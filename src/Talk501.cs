/*
 * Plays the dialogue for speaker 501 by checking a chain of story flags in ascending order and
 * running one scene of messages. Each message is a WaitTalkMsg wrapped in StartCoroutine and
 * yielded, so every line finishes before the next one starts. The first argument to WaitTalkMsg is
 * either 501 or -1. The talk is opened before the flag checks and closed after them. DoRangeTalk
 * does nothing except yield a single null.
 */
using System.Collections;
using UnityEngine;

public class Talk501 : MonoBehaviour {
  public IEnumerator DoTalk() {
    // StartTalk(true) has to come before any message. Every branch falls through to the one
    // StartTalk(false) after the chain, including the branch with no lines.
    GameTalk.StartTalk(true);
    // The branches are ordered ranges: each one needs one flag set and the next flag unset, and
    // the first branch that matches wins. For example, with 1051 and 1201 set and 1251 unset, the
    // third branch runs. With 1201 set and 1051 unset, the first branch still runs, because it
    // checks only 1051.
    if (!GameTalk.GetFlag(1051)) {
      yield return StartCoroutine(GameTalk.WaitTalkMsg(501, "小公子，這幾日沒見著您，也沒能去拜訪，家中一切可好吧？"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(501, "過陣子等我夫君大好了，我再跟他一起到府上請安。"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "多謝祥嫂掛心。"));
    } else if (GameTalk.GetFlag(1051) && !GameTalk.GetFlag(1201)) {
      yield return StartCoroutine(GameTalk.WaitTalkMsg(501, "聽聞前些日子太山上舉行了祭典？"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(501, "若非我夫君身子還未安好，不然也真想跟去看看。"));
    } else if (GameTalk.GetFlag(1201) && !GameTalk.GetFlag(1251)) {
      yield return StartCoroutine(GameTalk.WaitTalkMsg(501, "小公子，最近我夫君身體好多了，改天我就跟他一起到府上請安。"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "既然您要過來，可否請您帶點哥哥愛吃的肉乾？"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(501, "呵呵～他是我一手帶大的，我怎會忘了他想吃甚麼呢？"));
    } else if (GameTalk.GetFlag(1251) && !GameTalk.GetFlag(1451)) {
      yield return StartCoroutine(GameTalk.WaitTalkMsg(501, "小公子，您究竟上哪去了，最近時局不太穩，你應該要留在家裡看著噢？"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "阿父命我為他出門辦些事，我得辦完才能回去。"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(501, "那您一切小心啊！"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "我會的。"));
    } else if (GameTalk.GetFlag(1451) && !GameTalk.GetFlag(1455)) {
    }
    else if (GameTalk.GetFlag(1455) && !GameTalk.GetFlag(1601)) {
      yield return StartCoroutine(GameTalk.WaitTalkMsg(501, "小公子，總算見到您了！"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "祥嫂！您之前到哪兒去了？怎麼都沒看到您！"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(501, "跟……您家有關的人，都被抓去盤問了一陣。不過也問不到甚麼，就把我們放回來了……"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(501, "小公子，您現在又要上哪去？"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "我要去救我阿父跟哥哥回來。"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(501, "真不負鳳氏之名！我會在奄國替您祝禱，請神靈庇佑您順利救回他們！"));
    } else if (GameTalk.GetFlag(1601) && !GameTalk.GetFlag(1802)) {
      yield return StartCoroutine(GameTalk.WaitTalkMsg(501, "小公子，您營救鳳大夫的事，進行得還順麼？"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "我……"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(501, "別擔心，神靈會護佑好人的，鳳大夫一定會沒事的！"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（希望如此……希望神靈護佑阿父與兄長……）"));
    } else if (GameTalk.GetFlag(1802) && !GameTalk.GetFlag(1804)) {
      yield return StartCoroutine(GameTalk.WaitTalkMsg(501, "鳳大夫跟大公子放出來了沒有？甚麼時候能回奄國呀？"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "我阿父給放出來了……我哥哥……已經回到神靈身邊去了……"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(501, "大公子還不到二十歲！那些人怎麼忍心對他……"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "……我與他分開前不久，我還跟他爭吵過，而今我再也不能……向他賠罪了……"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(501, "大公子向來疼您，他不會把這事放在心上的。"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "我明白……我只是很想念他……"));
    } else if (GameTalk.GetFlag(1804) && !GameTalk.GetFlag(1953)) {
      yield return StartCoroutine(GameTalk.WaitTalkMsg(501, "許久不見……小公子更是英姿煥發啦。"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "祥嫂子您也身體清健。"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(501, "呵呵，鳳大夫還好嗎？"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "我阿父……他跟哥哥團聚了……"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(501, "我夫君也跟神靈團聚了。他們一起作伴，應該不會寂寞對吧？"));
    } else if (GameTalk.GetFlag(1953) && !GameTalk.GetFlag(2051)) {
      yield return StartCoroutine(GameTalk.WaitTalkMsg(501, "小公子，您近來不大在奄國了，都上哪去了呢？"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "我在朝歌，為殷侯大人效力。"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(501, "鳳大夫要知道這事……定是十分歡喜！"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "是啊！我不會讓阿父跟哥哥失望的。"));
    } else if (GameTalk.GetFlag(2051)) {
      yield return StartCoroutine(GameTalk.WaitTalkMsg(501, "小公子，我聽說了朝歌被攻的消息，好在您沒事……"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "是我無能，沒能保住朝歌……"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(501, "千萬別這麼說……只要能保住殷侯大人，我們都有望復興大商的！"));
    }
    GameTalk.StartTalk(false);
    // The null yield after the talk closes makes the coroutine take one more frame before it
    // finishes.
    yield return null;
  }

  /// <summary>
  /// Shows no message and checks no flag; it yields once and ends.
  /// </summary>
  public IEnumerator DoRangeTalk() {
    yield return null;
  }
}
