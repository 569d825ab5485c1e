/*
 * Plays speaker 504's dialogue by selecting one of seven scenes from an ascending chain of flags,
 * 1003 through 2051. It yields on each message in turn and then closes the talk.
 */
using System.Collections;
using UnityEngine;

public class Talk504 : MonoBehaviour {
  public IEnumerator DoTalk() {
    GameTalk.StartTalk(true);
    // The ranges are checked in order, and the first branch whose lower flag is set and upper flag
    // unset wins. For example, 1151 set with 1451 unset picks the fourth branch. But 1151 set with
    // 1003 unset still picks the first, because that branch tests only 1003.
    if (!GameTalk.GetFlag(1003)) {
      yield return StartCoroutine(GameTalk.WaitTalkMsg(504, "不知有多久沒舉辦祭典了，我可要快點準備好，千萬別錯過了……"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(504, "要不是我在祭典時總是格外用心，又天天背誦各段祭神頌歌，今日也輪不著我參加祭典啊！"));
    } else if (GameTalk.GetFlag(1003) && !GameTalk.GetFlag(1051)) {
      yield return StartCoroutine(GameTalk.WaitTalkMsg(504, "懇請諸神護佑，保護我商朝跟奄國……"));
    } else if (GameTalk.GetFlag(1051) && !GameTalk.GetFlag(1151)) {
      yield return StartCoroutine(GameTalk.WaitTalkMsg(504, "聽其他貞人們說，前陣子祭壇守夜的時候出現了妖怪，好些貞人都傷在牠的手裡！"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(504, "雖然說我們貞人能請神，可事到臨頭，居然還要會武的人出手保護，可真叫人氣悶！"));
    } else if (GameTalk.GetFlag(1151) && !GameTalk.GetFlag(1451)) {
      yield return StartCoroutine(GameTalk.WaitTalkMsg(504, "那些周人越來越囂張了……我在古籍裡頭看過關於請求神靈降臨克敵的事，可惜不是有缺漏、便是刻字模糊不清，總讓人看不明白！"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(504, "要是我能上朝歌去閱覽古籍，學習請神禦敵之術該有多好啊！可是沒有祝官大人允可，我哪都不能去！"));
    } else if (GameTalk.GetFlag(1451) && !GameTalk.GetFlag(1802)) {
      yield return StartCoroutine(GameTalk.WaitTalkMsg(504, "祝官大人跟我說，只要我心靈虔誠，不用甚麼請神之術，神靈自然會降臨……可我總弄不明白他的意思！"));
    } else if (GameTalk.GetFlag(1802) && !GameTalk.GetFlag(2051)) {
      yield return StartCoroutine(GameTalk.WaitTalkMsg(504, "我大商的祭祀制度、儀式典章，要不是我們悉心保存，只怕都要毀在周人手裡囉……"));
      // This passes the same text as the single line of the 1003 range, so that message appears in
      // two different ranges.
      yield return StartCoroutine(GameTalk.WaitTalkMsg(504, "懇請諸神護佑，保護我商朝跟奄國……"));
    } else if (GameTalk.GetFlag(2051)) {
      yield return StartCoroutine(GameTalk.WaitTalkMsg(504, "學了術法，不能對付妖怪，學了祭祀，又不能降請神靈！或許我該學點武藝，保衛家園才是……"));
    }
    GameTalk.StartTalk(false);
    yield return null;
  }

  public IEnumerator DoRangeTalk() {
    yield return null;
  }
}
