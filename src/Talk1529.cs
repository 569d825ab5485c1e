/*
 * Plays a dialogue between speakers 1530 and 1529, who alternate line by line, starting with 1530.
 * It runs eight lines when flag 1808 is set and six when it is not. Each line is awaited through
 * StartCoroutine, so the closing StartTalk(false) waits for the last one.
 */
using UnityEngine;
using System.Collections;

public class Talk1529 : MonoBehaviour
{

	public IEnumerator DoTalk ()
	{
		GameTalk.StartTalk (true);

		if (GameTalk.GetFlag (1808))
		{
			yield return StartCoroutine (GameTalk.WaitTalkMsg (1530, "哥哥，你聽說殷人養象的事沒有？"));
			yield return StartCoroutine (GameTalk.WaitTalkMsg (1529, "聽說過了，那又怎樣？"));
			yield return StartCoroutine (GameTalk.WaitTalkMsg (1530, "難道哥哥不想一探究竟嗎？"));
			yield return StartCoroutine (GameTalk.WaitTalkMsg (1529, "不想！象怎能跟馬比？"));
			yield return StartCoroutine (GameTalk.WaitTalkMsg (1530, "象體格壯碩，既能馱物，又能遠行，怎麼比不過？"));
			yield return StartCoroutine (GameTalk.WaitTalkMsg (1529, "象又怕熱又怕冷，住的地方又要大，難養得很咧！我看今後，還是馬的天下！"));
			yield return StartCoroutine (GameTalk.WaitTalkMsg (1530, "哥哥說得有理。但不知殷人為何要養象？"));
			yield return StartCoroutine (GameTalk.WaitTalkMsg (1529, "那有甚麼？不就是為了好玩嗎？"));
		}
		else if (!GameTalk.GetFlag (1808))
		{
			// Guarded by a repeated, negated flag test. Both tests run in the same frame, so this
			// branch plays whenever the first one was skipped, as long as GetFlag answers the same
			// both times.
			yield return StartCoroutine (GameTalk.WaitTalkMsg (1530, "哥哥，你有沒有想過養馬有甚麼前途？"));
			yield return StartCoroutine (GameTalk.WaitTalkMsg (1529, "當然是沒有，喜歡就好了！"));
			yield return StartCoroutine (GameTalk.WaitTalkMsg (1530, "哥哥，難道你想養一輩子馬嗎？"));
			yield return StartCoroutine (GameTalk.WaitTalkMsg (1529, "養一輩子馬也很好啊！你看周國先祖，也是養馬起家的。"));
			yield return StartCoroutine (GameTalk.WaitTalkMsg (1530, "哥哥，你竟然有這樣大的抱負，失敬、失敬！"));
			yield return StartCoroutine (GameTalk.WaitTalkMsg (1529, "……我說了甚麼嗎？"));
		}

		GameTalk.StartTalk (false);
		yield return null;
		yield break;
	}

	public IEnumerator DoRangeTalk ()
	{
		yield return null;
	}
}
