/*
 * Runs a Unity coroutine conversation for speaker 1175, choosing one of four sets of lines from
 * story flags 1654, 1808 and 1951. DoTalk switches talk mode on, plays the chosen lines one at a
 * time, then switches it off. DoRangeTalk only yields one frame.
 */
using UnityEngine;
using System.Collections;

public class Talk1175 : MonoBehaviour {

	public IEnumerator DoTalk() {
		GameTalk.StartTalk(true);

		// Flags are tested in order, so exactly one branch runs. With 1654 unset this branch runs
		// whatever 1808 or 1951 hold. For example, 1654 set, 1808 unset and 1951 set still lands
		// in the second branch.
		if(!GameTalk.GetFlag(1654)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1175,"我跟清兒、晴兒三個人從出世就在一塊兒，做甚麼事都在一處。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1175,"我最喜歡她們了，真想連出嫁也嫁在一塊兒！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1175,"要是有三個不錯的兄弟，一併把我們三個都娶了去，那才好呢～"));
		}
		else if(GameTalk.GetFlag(1654) && !GameTalk.GetFlag(1808)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1175,"一直以來有不少人對我表達愛慕……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1175,"但他們我誰也不喜歡，我只喜歡清兒跟晴兒。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1175,"真希望她們別嫁了，跟我永遠在一起，三個人開開心心地多好呢～"));
		}
		else if(GameTalk.GetFlag(1808) && !GameTalk.GetFlag(1951)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1175,"清兒的那個人對她很好，他們應該會幸福吧。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1175,"晴兒的那個人倒是不太對頭，上次還對我遞眼神，到底是怎麼回事？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1175,"不過她們都有各自的人了，只剩我一個，感覺有點寂寞……"));
		}
		else if(GameTalk.GetFlag(1951)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1175,"清兒要結親了！真心為她感到開心。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1175,"晴兒卻要跟她那個人分開了，哈哈，我也真心為她感到開心！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"妳都不考慮自己的終身大事嗎？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1175,"我呀，對男人沒興趣。雖然爹娘逼得有點煩……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"（唔，真特別的姑娘……）"));
		}

		GameTalk.StartTalk(false);
		yield return null;
	}

	public IEnumerator DoRangeTalk() {
		yield return null;
	}

}
