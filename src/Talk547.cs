/*
 * Picks one branch of lines for 547 from the progress flags 1051, 1201, 1251 and 1451, and plays
 * them between StartTalk(true) and StartTalk(false). Each branch needs its lower flag set and its
 * upper flag unset, so the lines change as the flags advance.
 */
using UnityEngine;
using System.Collections;

public class Talk547 : MonoBehaviour
{
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		
		// The first branch covers every state where 1051 is unset, even if later flags are set.
		if(!GameTalk.GetFlag(1051))
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(547, "咦？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "怎麼了嗎？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(547, "沒、沒事，是婢子眼花了吧。方才猛地一看，還以為公子頸子上的胎記在發光呢。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(547, "雖然公子自小就有的胎記紋路奇特，但也不至於發光吧。哪有會發光的胎記呢？定是婢子眼花了。"));
		}
		else if(GameTalk.GetFlag(1051) && !GameTalk.GetFlag(1201))
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(547, "哼哼，咱們家公子果然獨一無二！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "這是當然，不過妳為何突然這麼說？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(547, "前些日子上集市去，那兒人多，見著幾個外地來有胎記的人，不是醜黑，就是遮了半張臉！都不像咱們公子的胎記紋路這麼好看。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "哈哈，這胎記怎麼被妳說得好像寶一樣。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(547, "那是自然，咱們家公子和別人就是不一樣！若非婢子入府晚，不然還真想問問女主人是否作了祥夢，不然公子的胎記怎會生得如此特別。"));
		}
		else if(GameTalk.GetFlag(1201) && !GameTalk.GetFlag(1251))
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(547, "那個深膚人的身上有奇怪的紋路，但還是沒有咱們公子的胎記好看。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "……你該不會看到別人身上的紋路，就會拿來和我的胎記比較吧？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(547, "才不是呢。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "那就好……（不然在不知道的地方，被人這樣比來比去，心裡頭真不舒服。）"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(547, "婢子不用比也知道公子的胎記必定不凡啊！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "……"));
		}
		else if(GameTalk.GetFlag(1251) && !GameTalk.GetFlag(1451))
		{
			
			yield return StartCoroutine(GameTalk.WaitTalkMsg(547, "最近婢子在集市沒見到什麼有胎記的人，但身上掛傷的人倒是不少，聽說是在路上遇到了找茌的周人呢。公子，出門在外，諸事小心啊。"));
		}

			
		// Every path reaches this call, so the talk state opened at the top is always closed.
		GameTalk.StartTalk(false);
		yield return null;
	}
	public IEnumerator DoRangeTalk()
	{
		yield return null;
	}
}
