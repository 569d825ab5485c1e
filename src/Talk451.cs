/*
 * Shows one message chosen by the value GameTalk.GetPlayerID returns, with StartTalk(true) before
 * it and StartTalk(false) after it.
 */
using System.Collections;
using UnityEngine;

public class Talk451 : MonoBehaviour {
  public IEnumerator DoTalk() {
    GameTalk.StartTalk(true);
    int ID = GameTalk.GetPlayerID();
    // Only IDs 1 to 5 have text. Any other value goes straight to StartTalk(false), so the talk
    // opens and closes with no message.
    if (ID == 1){
      yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "#蓉#霜姑娘的哥哥，雖然你死在異地，但希望你的魂靈能回去你的故鄉。"));
    } else if (ID == 2){
      yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "……"));
    } else if (ID == 3){
      yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（#蓉#霜姑娘的哥哥，願你安息……）"));
    } else if (ID == 4){
      yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "哥哥……濁山鑄哥哥……"));
      if (GameTalk.GetFlag(1755)){
        yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "#霜兒……心中已有決定……對不起……"));
      }
    } else if (ID == 5){
      yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "好奇怪……哪來的無名墳土？"));
    }
    GameTalk.StartTalk(false);
    yield return null;
  }

  public IEnumerator DoRangeTalk() {
    yield return null;
  }
}
