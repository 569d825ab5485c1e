/*
 * Shows speaker 505's remarks for the current story stage, picked from six flag ranges between
 * 1051 and 2051. The talk closes once the chosen lines have finished, one after another.
 */
using System.Collections;
using UnityEngine;

public class Talk505 : MonoBehaviour {
  public IEnumerator DoTalk() {
    GameTalk.StartTalk(true);
    // Branches are tried from the top and the first match is the only one run. For example, with
    // 1051 and 1151 set, 1451 unset and 1802 set, the third branch wins, even though 1802 is set.
    if (!GameTalk.GetFlag(1051)) {
      yield return StartCoroutine(GameTalk.WaitTalkMsg(505, "要是讓我選哪，我一定不在太山上辦祭典。一是因為路途遙遠；二呢，是因為上頭有精怪出沒……"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(505, "不過，那些貞人還挺常往上跑的，難道他們都不怕精怪嗎？"));
    } else if (GameTalk.GetFlag(1051) && !GameTalk.GetFlag(1151)) {
      yield return StartCoroutine(GameTalk.WaitTalkMsg(505, "據說前陣子，太山上舉行的祭典還真的召來精怪了。好在有鳳大夫公子出手，貞人們才能平安無事。"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(505, "不過祝官大人說，太山充滿靈秀之氣，除了容易請到神靈降臨，吸引到許多精怪也是沒辦法的"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(505, "衝著那股靈秀之氣，還是有許多膽大的人上山修煉或遊覽……大概不包括我吧。"));
    } else if (GameTalk.GetFlag(1151) && !GameTalk.GetFlag(1451)) {
      yield return StartCoroutine(GameTalk.WaitTalkMsg(505, "可惜了太山那一片好山好水，要是沒有精怪，我就能邊走邊賞玩風景了。"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(505, "不過……我是不是太膽小了呢？何必老把一個好好的太山，當成了險地……"));
    } else if (GameTalk.GetFlag(1451) && !GameTalk.GetFlag(1802)) {
      yield return StartCoroutine(GameTalk.WaitTalkMsg(505, "膽子大點果然沒錯！我前些時候總算自個兒上了太山，那兒的景色可好啦。"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(505, "山靈水秀果然有助身心，在那上頭待久了，有種說不出的快活勁兒。要不是手頭一堆事走不開，我還真想再上去看看！"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(505, "太山真是個好得不得了的地方，以後等我老了，一定要在那上頭結廬而居。"));
    } else if (GameTalk.GetFlag(1802) && !GameTalk.GetFlag(2051)) {
      yield return StartCoroutine(GameTalk.WaitTalkMsg(505, "聽說太山上有個老頭天天喝醉了發酒瘋……不過我也常常上那兒去，怎麼就沒看見過甚麼醉老頭啊？"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(505, "要是真有這麼個醉老頭……我老了還要不要在太山上住呢？"));
    } else if (GameTalk.GetFlag(2051)) {
      // By the time this test is reached, every earlier test has failed, which leaves 2051 set.
      // This branch therefore catches every state beyond the 1802 range.
      yield return StartCoroutine(GameTalk.WaitTalkMsg(505, "朝歌城破了……那奄國可就危險了……也許到了我上太山避難的時候了。"));
    }
    GameTalk.StartTalk(false);
    yield return null;
  }

  public IEnumerator DoRangeTalk() {
    yield return null;
  }
}
