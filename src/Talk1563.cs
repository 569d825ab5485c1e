/*
 * Runs a conversation for speaker 1563 as a coroutine. DoTalk opens the talk with StartTalk(true),
 * plays one of two scripted exchanges with speaker -1 chosen by flag 1802, then closes it with
 * StartTalk(false). Every line is awaited through StartCoroutine, so lines appear strictly in
 * order and the talk never closes early.
 */
using UnityEngine;
using System.Collections;

public class Talk1563 : MonoBehaviour {
	public IEnumerator DoTalk () {
		GameTalk.StartTalk (true); 
		// With flag 1802 unset, the first exchange plays; with it set, the later exchange plays
		// instead.
		if(!GameTalk.GetFlag(1802))
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1563, "琦琦每天說那個大哥哥人多好、長得多好看，我才不信真有這樣的人！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "為什麼？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1563, "像我家的哥哥，就只會作弄我！才不會對我好！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "很多哥哥都很好的，我的哥哥就很好。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1563, "我不信！你叫他來我看看！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "他不在這裡……等我找到他了，我再帶他來見你。" ));
		}
		else if(GameTalk.GetFlag(1802))
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1563, "大哥哥，你找到你哥哥了沒有？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "他……去了很遠的地方，我找不到他了。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1563, "唉！我就知道！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "你知道甚麼？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1563, "琦琦說的那個大哥哥，還有你哥哥，都是很好的哥哥，所以就找不到了。像我哥哥那樣壞，就天天都在！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "或許吧……（難道真是人好就不得終壽嗎？）"));
		}
		GameTalk.StartTalk (false); 
		yield return null;
	}
	/// <summary>
	/// Range talk only yields one frame here.
	/// </summary>
	public IEnumerator DoRangeTalk () {
		yield return null;
	}	
}
