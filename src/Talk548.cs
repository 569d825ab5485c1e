/*
 * Plays the talk for 548, picking one of eight branches from a chain of progress flags: 1002,
 * 1051, 1151, 1152, 1153, 1201, 1251 and 1451. Each branch after the first needs its flag set and
 * the next one in the chain unset, and the tests run in that order. In the last stage, flag 4003
 * separates a first, longer exchange from the short text used after it. The whole exchange sits
 * between StartTalk(true) and StartTalk(false).
 */
using UnityEngine;
using System.Collections;

public class Talk548 : MonoBehaviour
{
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);

		// Any state with 1002 unset lands here, because this test is checked before all the
		// others.
		if(!GameTalk.GetFlag(1002))
		{

			yield return StartCoroutine(GameTalk.WaitTalkMsg(548, "公子，您怎麼這會兒才回來？大公子與主人找您好久了。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "我知道了，現下就要去見阿父了。"));
		}
		else if(GameTalk.GetFlag(1002) && !GameTalk.GetFlag(1051))
		{
			
			yield return StartCoroutine(GameTalk.WaitTalkMsg(548, "公子，您見著大公子與主人了嗎？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "見著了，現下阿父要帶我和哥哥上太山看祭典呢。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(548, "好的，那小的就不打擾您出發了。"));
		}
		else if(GameTalk.GetFlag(1051) && !GameTalk.GetFlag(1151))
		{
			
			yield return StartCoroutine(GameTalk.WaitTalkMsg(548, "公子，這麼早起？今日是上太山習劍的日子嗎？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "師父臨時要我和哥哥上山去，所以才這時出發。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(548, "原來如此，那小的就不打擾您出發了。"));
			
		}
		else if(GameTalk.GetFlag(1151) && !GameTalk.GetFlag(1152))
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(548, "公子，您怎麼回來了？ "));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "本公子不能回來嗎？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(548, "不……小的不是這個意思……"));
		}
		else if(GameTalk.GetFlag(1152) && !GameTalk.GetFlag(1153))
		{
			
			yield return StartCoroutine(GameTalk.WaitTalkMsg(548, "公子…… "));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "府裡發生這麼大的事，怎麼沒人跟我說！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(548, "小的……小的……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "算了，這是我的問題，不該出氣在他人身上。我這就去和阿父說明白！"));

		}
		else if(GameTalk.GetFlag(1153) && !GameTalk.GetFlag(1201))
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(548, "公子……您上哪去呀？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "好個奴才，管起主子的閒事啦？（要是本公子去後山找跡證的事被你們洩漏出去還得了？）"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(548, "小的、小的不敢……"));
			
		}
		else if(GameTalk.GetFlag(1201) && !GameTalk.GetFlag(1251))
		{
			
			yield return StartCoroutine(GameTalk.WaitTalkMsg(548, "公子，這趟遠門出得可真遠，您一路上要好好保重身子，免得主人擔心啊。"));
		}
		else if(GameTalk.GetFlag(1251) && !GameTalk.GetFlag(1451))
		{
			// Flag 4003 is turned on only after all seven lines play. From then on this stage
			// shows the two-line else branch.
			if(!GameTalk.GetFlag(4003))
			{

				yield return StartCoroutine(GameTalk.WaitTalkMsg(548, "公子，您回來啦？"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "最近府裡還好嗎？怎麼不見阿父和哥哥呢？"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(548, "府中沒大事，大公子上太山找師父了，不過主人整日外出和朝歌來的賓客討論事情，滿臉煩憂，不知道在煩惱些什麼？"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(548, "該不會是教人欺負了吧？那小的立馬和大家伙兒準備準備，去保護主人！"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "得了得了，我阿父是什麼人物，他可是當年護主有功的名將士，誰敢欺負他？"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(548, "也是、也是，那就肯定在擔心公子出外的安危了。"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "嗯，等我見到阿父，再和阿父報平安。"));

				GameTalk.FlagON(4003);
			}
			else
			{
				yield return StartCoroutine(GameTalk.WaitTalkMsg(548, "府中沒大事，只是老主人不知怎麼地整日煩憂，不知道是不是在擔心公子出外的安危呢？"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（等見到阿父，再和阿父報個信吧。）"));
			}
		}
		
		// With 1451 set, no branch matches, and the talk closes without any lines.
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
