/*
 * Runs the conversation with character 545 as a coroutine that opens with StartTalk(true), plays
 * one branch of lines and closes with StartTalk(false). The branch comes from a chain of
 * progress-flag tests. The first test is flag 1051 unset; each later test needs one flag set and
 * the next flag unset, ending at 1451. The first test that holds wins. Three of the branches also
 * check a second flag (4004, 4005 or 4006). The first visit turns that flag on, so later visits
 * get a shorter exchange.
 */
using UnityEngine;
using System.Collections;

public class Talk545 : MonoBehaviour
{
	/// <summary>
	/// Each line is yielded through StartCoroutine, so DoTalk waits for one WaitTalkMsg coroutine
	/// to end before it asks for the next line.
	/// </summary>
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		
		// With 1051 unset, the first talk plays the long exchange and sets 4004. A second talk
		// with 1051 still unset takes the else branch and plays two lines.
		if(!GameTalk.GetFlag(1051))
		{
			if(!GameTalk.GetFlag(4004))
			{
				GameTalk.FaceRoleDir(545, -1, 300f, 0, 0);

				yield return StartCoroutine(GameTalk.WaitTalkMsg(545, "唉唷，公子呀，您早呀。"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "燕道伯，不早了，我等會兒就要與阿父上太山看祭典去。"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(545, "什－－麼？今天後山宗祠有祭典？怎麼老奴我都沒聽說呢？"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "燕道伯，不是後山，是太山！"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(545, "什－－麼？不是今天，是後天啊？那老奴可要去好好準備一下了。"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "……"));

				// Flag 4004 is set only after the last line. If the coroutine is stopped earlier,
				// the long version plays again next time.
				GameTalk.FlagON(4004);
			}
			else
			{
				GameTalk.FaceRoleDir(545, -1, 300f, 0, 0);
				
				yield return StartCoroutine(GameTalk.WaitTalkMsg(545, "後天要舉行祭祠，那老奴可要去好好準備一下了。"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "……（燕道伯什麼都好，就是耳朵背了些。）"));
			}
		}
		else if(GameTalk.GetFlag(1051) && !GameTalk.GetFlag(1151))
		{
			GameTalk.FaceRoleDir(545, -1, 300f, 0, 0);
			
			yield return StartCoroutine(GameTalk.WaitTalkMsg(545, "唉唷，公子啊，您早呀。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "燕道伯早啊。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(545, "公子，老奴問過主人，主人說沒要在宗祠辦祭典呀，為何您前些日子說要辦呢？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(545, "這祭祀宗祠可是件大事，怎麼可以拿來胡說呢！以後不可以這樣，主人知道又要罰您了。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（明明是你聽錯了……）"));
		}
		else if(GameTalk.GetFlag(1151) && !GameTalk.GetFlag(1201))
		{
			// On the first visit here, FaceRoleDir is not called. On later visits it is called
			// midway, between the -1 lines and 545's reply.
			if(!GameTalk.GetFlag(4005))
			{

				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "燕道伯，風大了，你怎麼不回屋裡去？"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(545, "……"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "燕道伯？"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(545, "呼……呼……"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "不是吧，站著也能睡？"));

				// Turning on 4005 sends later talks in this stage to the else branch, which plays
				// five lines.
				GameTalk.FlagON(4005);
			}
			else
			{
				yield return StartCoroutine(GameTalk.WaitTalkMsg(545, "呼……呼……"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（燕道伯又在睡了，還是別吵他了吧。）"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（阿父讓燕道伯管理宗祠，也是體恤他年老，又忠心，不想他太過操勞……）"));
				
				GameTalk.FaceRoleDir(545, -1, 300f, 0, 0);
				
				yield return StartCoroutine(GameTalk.WaitTalkMsg(545, "……咦？公子是在和太山那位名劍客習劍的吧……那人真是高高高人！"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(545, "老奴在這這麼久都沒見到人影，剎的一聲，公子就出現在老奴面前，果然是得到高人真傳呀！"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "……"));
			}
			
		}
		else if(GameTalk.GetFlag(1201) && !GameTalk.GetFlag(1251))
		{
			GameTalk.FaceRoleDir(545, -1, 300f, 0, 0);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(545, "可惡，他們說那什麼話！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "燕道伯，你怎麼突然這麼生氣？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(545, "哼哼！咱們燕家三代為奴，家訓就是要侍奉鳳氏一族，老奴如今雖然年紀大了，但是守護宗祠的事，決不會馬虎！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(545, "他們竟說老奴任外人前來宗祠搗亂，公子您說說看，這可不是在說老奴不守家訓，又不盡忠嗎！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "息怒、息怒……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(545, "老奴決定就守在這裡！就守在這裡！看誰還敢從老奴跟前跑去宗祠搗亂！"));
		}
		else if(GameTalk.GetFlag(1251) && !GameTalk.GetFlag(1451))
		{
			if(!GameTalk.GetFlag(4006))
			{
				GameTalk.FaceRoleDir(545, -1, 300f, 0, 0);
				yield return StartCoroutine(GameTalk.WaitTalkMsg(545, "呼……呼……呃，公子您回來啦？您這些日子上哪去了，可別像前些日子一樣又跌下水，讓主人找不到，可擔心死人啦！"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "……燕道伯，我是受阿父之託，出門辦事去啦。而且你說的已經是好多年前的事了，才不是前些日子，我現在才不會這樣呢！"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(545, "是這樣嗎？公子不是才八歲……不，十歲而已嗎？昨兒個還吵著要老奴抱高高呢，呵呵。"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "……（燕道伯的記性愈來愈糟了。）"));

				GameTalk.FlagON(4006);
			}
			else
			{
				yield return StartCoroutine(GameTalk.WaitTalkMsg(545, "呼……呼……"));
			}
			
		}

		// No branch returns early, so every path, including the one where no branch matches,
		// reaches this closing call.
		GameTalk.StartTalk(false);
		yield return null;
	}
	/// <summary>
	/// Yields once and ends without showing any lines.
	/// </summary>
	public IEnumerator DoRangeTalk()
	{
		yield return null;
	}
}
