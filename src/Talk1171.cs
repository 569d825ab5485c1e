/*
 * Plays speaker 1171's conversation, choosing among three variants by flags 1951, 5252 and 5250.
 * In the first variant it may also switch on flag 4437, which Talk1172 reads. Each line is awaited
 * before the next, and the talk is closed with StartTalk(false).
 */
using UnityEngine;
using System.Collections;

public class Talk1171 : MonoBehaviour {

	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		
		// This test comes before the 5250 branch, so when 1951 and 5252 are both on, that branch
		// is skipped regardless of 5250.
		if(GameTalk.GetFlag(1951)==true && GameTalk.GetFlag(5252)==true)
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1171, "公子……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "哎呀，你活過來啦。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1171, "公子別取笑我了，病了這陣子身子虛，經不起取笑啊……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "呃，好吧。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1171, "病榻上我思考了很久，決定還是要多讀點醫書。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "喔？你總算想通了！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1171, "我一定要找到真正的赭鞭製法！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "……還來啊……"));
			
			// Flag 4437 is switched on only while it is still off. Talk1172 checks it to add a
			// reply in its matching branch, so talking to 1171 first changes what 1172 says.
			if(GameTalk.GetFlag(4437)==false)
			{
				GameTalk.FlagON(4437);
			}
		}		
		else if(GameTalk.GetFlag(5250)==true)
		{
			// This branch differs from the final else only in 1171's second line, so edits to the
			// shared lines need to be made in both places.
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1171, "我希望能接過神農氏的工作，為眾人分辨出各種藥草！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "志向值得鼓勵，不過你還是要衡量一下自己的能力。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1171, "我現在有赭鞭，就一定沒問題了。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "最好還是先學習一下相關知識吧？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1171, "等我學完所有知識，我都幾歲了？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "……隨便你吧。"));
		}
		else
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1171, "我希望能接過神農氏的工作，為眾人分辨出各種藥草！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "志向值得鼓勵，不過你還是要衡量一下自己的能力。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1171, "只要有赭鞭……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "最好還是先學習一下相關知識吧？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1171, "等我學完所有知識，我都幾歲了？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "……隨便你吧。"));
		}
		
		
		// The final yield return null lets one more frame pass after StartTalk(false) before the
		// coroutine ends.
		GameTalk.StartTalk(false);
		yield return null;
	}
	public IEnumerator DoRangeTalk()
	{
		yield return null;
	}
}
