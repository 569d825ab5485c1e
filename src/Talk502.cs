/*
 * Plays speaker 502's monologue by picking one of four scenes with flags 1451, 1802 and 2051. Each
 * line is shown in turn by yielding on StartCoroutine(WaitTalkMsg), and the talk is closed
 * afterwards.
 */
using System.Collections;
using UnityEngine;

public class Talk502 : MonoBehaviour {
  public IEnumerator DoTalk() {
    GameTalk.StartTalk(true);
    // The ranges are tested in order. With no 1451 the first scene plays; with 1451 but no 1802,
    // the second; with 1802 but no 2051, the third; with 2051, the last. Each test looks at only
    // its own two flags, so a save with 1802 set and 1451 unset still gets the first scene.
    if (!GameTalk.GetFlag(1451)) {
      yield return StartCoroutine(GameTalk.WaitTalkMsg(502, "想當年，我到處行商作買賣的時候，那身體跟鐵打銅鑄的一樣！"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(502, "我走南闖北，甚麼樣的貨色沒見過、甚麼樣的人物沒會過，每天日子過得可有趣了。"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(502, "那時候憑我的本事，有哪件事、哪批貨不是靠我用點生意人小手段弄成的？"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(502, "現下我一把老骨頭了，身子又不硬朗，這日子是過一天算一天囉！"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(502, "……說起我以前做生意的故事，那真是三天三夜也說不完哪。"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(502, "可惜我身邊這些小輩，一知道我要說以前的事，一個個走得無影無蹤。"));
    } else if (GameTalk.GetFlag(1451) && !GameTalk.GetFlag(1802)) {
      yield return StartCoroutine(GameTalk.WaitTalkMsg(502, "聽我一個小晚輩說，他家娘子天天叨念他在家裡，賺不了幾個銅貝，讓他日子難過得甚麼似的。"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(502, "我說他們兩個老是天天對著，早看膩看厭了。不如他出門作一趟買賣，分開個十天半個月，包管回來就好了。"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(502, "後來我那個小晚輩真的出外了一陣子，回來一見面就好了，誰也不叨念誰。哈哈，這都在我的算計之中！"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(502, "現在我那小晚輩總算知道行商帶來的好處了吧！"));
    } else if (GameTalk.GetFlag(1802) && !GameTalk.GetFlag(2051)) {
      yield return StartCoroutine(GameTalk.WaitTalkMsg(502, "說起來，我生性是個不定的人，所以學著作生意，也算是對了我的脾氣。"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(502, "要不是我到處作買賣，看夠玩夠了，想當年遇到我娘子，也不會說定就定下來了。"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(502, "有時候我要是跟娘子處不來，便出門作個買賣；要是處得好了，便多留在家裡跟她聚聚。"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(502, "反正出門一趟，賺的銅貝可不少，便是一年才作一次買賣，也都夠使家用了。"));
    } else if (GameTalk.GetFlag(2051)) {
      yield return StartCoroutine(GameTalk.WaitTalkMsg(502, "打從我剛入這行，只要一出門，少說也能賺得幾百、幾千的銅貝吧。"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(502, "尤其我把東邊的鹽往西邊賣，西邊的馬往東邊賣，那賺得可多了！"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(502, "可惜，自從三年多前……周人打進朝歌之後，我們這些行商人能走的地方也小了。"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(502, "如今朝歌又給周人給毀了……以後行商人的日子可難過了……"));
    }
    GameTalk.StartTalk(false);
    yield return null;
  }

  public IEnumerator DoRangeTalk() {
    yield return null;
  }
}
