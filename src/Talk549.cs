/*
 * Plays the talk for 549, using the same stepped flag chain as the other household talks: 1002,
 * then pairs up to 1251/1451. Each branch holds its lower flag set and its upper flag unset. In
 * the last stage, flag 4146 separates the first visit from later ones. All lines sit between
 * StartTalk(true) and StartTalk(false).
 */
using UnityEngine;
using System.Collections;

public class Talk549 : MonoBehaviour
{
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);

		// Branches are tested in order, so the earliest matching stage wins even if later flags
		// are also set.
		if(!GameTalk.GetFlag(1002))
		{

			yield return StartCoroutine(GameTalk.WaitTalkMsg(549, "公子，您回來了，主人在廳裡等您。"));
		}
		else if(GameTalk.GetFlag(1002) && !GameTalk.GetFlag(1051))
		{

			yield return StartCoroutine(GameTalk.WaitTalkMsg(549, "公子，小人已依主人吩咐，備好馬車在城門口等著了。"));
		}
		else if(GameTalk.GetFlag(1051) && !GameTalk.GetFlag(1151))
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(549, "公子，方才聽主人說，您和大公子要上太山啊？需不需要小人替您備上馬車呀？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "不了，本公子今天想自己去。"));
		}
		else if(GameTalk.GetFlag(1151) && !GameTalk.GetFlag(1201))
		{
			
			yield return StartCoroutine(GameTalk.WaitTalkMsg(549, "公子您回來了，需要甚麼東西嗎？要不要小人替您準備？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "不用了。"));
		}
		else if(GameTalk.GetFlag(1201) && !GameTalk.GetFlag(1251))
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(549, "（自言自語）公子出遠門，這可是頭一回隻身出門……該不該替公子備好車馬？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(549, "（自言自語）不，還是再多備些食糧好了……啊？可是公子都出發了……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（我們家的僕人究竟是待我太好，還是太不放心我呢？）"));
		}
		else if(GameTalk.GetFlag(1251) && !GameTalk.GetFlag(1451))
		{
			if(!GameTalk.GetFlag(4146))
			{
				yield return StartCoroutine(GameTalk.WaitTalkMsg(549, "公子您回來了，是不是覺得還是駕馬車方便些，所以回來要小人替您準備？"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(549, "啊，可是今日主人早駕了馬車出去，現下還未回來，小人這就替您上街去物色其他馬車！"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "別別，我只是回來看看好了。你說阿父出門了，上哪去了？"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(549, "小的也不清楚，這些日子主人總是很忙碌。"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（阿父在忙些什麼呢？）"));
				
				if(!GameTalk.GetFlag(4146))
				{
					// Setting 4146 after the last line means a talk stopped midway repeats the
					// first version next time.
					GameTalk.FlagON(4146);
				}
			}
			else
			{
				yield return StartCoroutine(GameTalk.WaitTalkMsg(549, "公子，您出外這麼些日子，可一切安好？會不會常缺東缺西，覺得不便？"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "不會，一切都很好。"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(549, "那……那……嗚，其實公子您就明說吧，是不是小的哪做不好，讓公子嫌棄了……才都不要小的幫忙……"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "沒這回事，真的。"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(549, "真的嗎？那就好，小的總算沒辱了阿父阿娘的遺志，為主人一家盡忠！"));
			}
		}

		GameTalk.StartTalk(false);
		yield return null;
	}
	
	public IEnumerator DoRangeTalk()
	{
		yield return null;
	}
}
