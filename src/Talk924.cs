/*
 * Plays one of two monologues for role 924 with replies from speaker -1, chosen by flags 1953 and
 * 2001. The first needs 1953 set and 2001 unset; once 2001 is set, the second plays whatever the
 * state of 1953. With neither flag set, the talk opens and closes with no lines.
 */
using UnityEngine;
using System.Collections;

public class Talk924 : MonoBehaviour {

	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk (true);
		
		// The two conditions can never both hold, because the first excludes 2001 and the second
		// requires it.
		if(GameTalk.GetFlag (1953) && !GameTalk.GetFlag (2001))
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg (924,"當年為了躲避戰爭，在外遊走已三年了，本以為到蒲姑可安定下來，沒想到，呵……又有戰爭。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg (-1,"你家在何方？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg (924,"我沒有家。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg (-1,"每個人都有家，你怎會沒有家呢？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg (924,"呵……小兄弟，改明兒個我喝得醉點，再給你講這個故事吧。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg (-1,"……（看來似乎有什麼難言之隱，還是別打探別人隱私好。）"));
		}
		else if(GameTalk.GetFlag (2001))
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg (924,"小公子啊……嗝……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg (-1,"你喝多了。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg (924,"不多不多～生為商人就該一輩子與酒作伴，嗝……小公子來，我給你講個故事吧！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg (-1,"願聞其詳。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg (924,"記得三年前的牧野之戰嗎？那時因為戰亂，我帶著家中老老少少，準備逃離牧野……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg (924,"沒想到在逃亡的路上，我們碰上了周人的士兵，那群周人也不管咱是不是一介平民，大開殺戒……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg (924,"嗝……我阿父阿娘……我那剛過門的妻子、年幼的妹妹，全死在那群周人劍下！就我一人……就我一人……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg (-1,"別難過，事情都過去了，我相信連同你親人的份一起好好活下去，才是已故之人最希望看到的。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg (924,"小公子，你還太年輕了，牧野雖在，但我沒了家、沒了根、也沒了心。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg (-1,"（戰爭啊……最無奈的永遠是人民嗎？）"));
		}
		// Closes the talk state on all three paths, including the one where no branch matched.
		GameTalk.StartTalk (false);
		yield return null;
	}
	public IEnumerator DoRangeTalk()
	{
		yield return null;
	}
}
