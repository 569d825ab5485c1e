/*
 * Runs speaker 503's dialogue by choosing one of four ranges bounded by flags 1451, 1802 and 2051.
 * It yields on each message so the lines play one after another before StartTalk(false).
 */
using System.Collections;
using UnityEngine;

public class Talk503 : MonoBehaviour {
  public IEnumerator DoTalk() {
    GameTalk.StartTalk(true);
    // Exactly one branch always runs, because failing each test means its upper flag is set, so
    // 2051 is known to be set by the last branch. For example, with 1451 and 1802 set and 2051
    // unset, the third branch is chosen and shows four lines.
    if (!GameTalk.GetFlag(1451)) {
      yield return StartCoroutine(GameTalk.WaitTalkMsg(503, "我家娘子成天要我幫她買這買哪、做這做那，我不成了她的奴隸了嗎？"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(503, "她連口針都要我買，我又不懂針線，若買錯了她又要生氣。"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(503, "要不是因為買菜的姑娘大嬸都是熟識，她怕失了臉面，我看連買菜她都要我做了。"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(503, "待在家裡，娘子成天叨念。或許我該學著行商，出城做買賣，也好藉此避過。"));
    } else if (GameTalk.GetFlag(1451) && !GameTalk.GetFlag(1802)) {
      yield return StartCoroutine(GameTalk.WaitTalkMsg(503, "前些日子我出城做買賣，可心頭上掛念的不是生意，倒是我那嘮叨的娘子。"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(503, "在家時我娘子愛叨念我，可我這次出門回來，我娘子跟我說，她心裡掛念我得緊。"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(503, "以後我做買賣不走遠，省得我夫妻倆互相掛念，正事都做不成了。"));
    } else if (GameTalk.GetFlag(1802) && !GameTalk.GetFlag(2051)) {
      yield return StartCoroutine(GameTalk.WaitTalkMsg(503, "自從我出門做買賣，娘子可改性了，都會把家裡治得妥當。"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(503, "衝著我娘子持家持得好，我做買賣的勤快可不能輸給她。"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(503, "做買賣雖是聚少離多，往好處想，我娘子就不大嘮叨我了，對我可體貼的。"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(503, "為了娘子跟我往後的日子，我可要好好作買賣，多攢下些銅貝才是。"));
    } else if (GameTalk.GetFlag(2051)) {
      yield return StartCoroutine(GameTalk.WaitTalkMsg(503, "前些時候，我娘子跟我說，我要當阿父了！這真是個大好消息。"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(503, "雖然這會兒戰事不好，幸好之前攢的銅貝不少，我們家也該到蒲姑去避一避了。"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(503, "為了我們一家三口，我可要更努力才行啊。"));
    }
    // StartTalk(false) runs after whichever scene played, which keeps it paired with the
    // StartTalk(true) above.
    GameTalk.StartTalk(false);
    yield return null;
  }

  public IEnumerator DoRangeTalk() {
    yield return null;
  }
}
