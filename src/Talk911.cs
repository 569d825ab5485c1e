/*
 * Plays this character's conversation for the current story stage as a coroutine, picking one
 * block from a flag-keyed else-if chain between StartTalk(true) and StartTalk(false). 4290 is set
 * in the 1751 stage. The final stage reads 4801, which is not set here, and uses 4291 so that
 * achievement 1863 is granted only on the first visit.
 */
using UnityEngine;
using System.Collections;

public class Talk911 : MonoBehaviour
{
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);

		// First match wins; with none of the tested stage flags set, no line plays.
		if(GameTalk.GetFlag(1351) && !GameTalk.GetFlag(1355))
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(911, "雖然不能常常見到我兒子，但那孩子是我的驕傲啊！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "請問婆婆，您可在這附近聽過什麼封神臺？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(911, "封神？怎麼我們可以封神的？這種事你得問祝官他們去喔！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "……"));
		}
		else if(GameTalk.GetFlag(1355) && !GameTalk.GetFlag(1401))
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(911, "雖然不能常常見到我兒子，但那孩子是我的驕傲啊！"));
		}
		else if(GameTalk.GetFlag(1401) && !GameTalk.GetFlag(1501))
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(911, "我聽路過的人說啊……周國最近有些動亂，我兒子是咱商人的士兵啊！不知道這事情會不會影響到他們……"));
		}
		else if(GameTalk.GetFlag(1501) && !GameTalk.GetFlag(1601))
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(911, "我兒子前幾天託人帶口信給我，說他升官了，現在是小隊長呢！這樣一來他阿父在天之靈，也會為他開心的。"));
		}
		else if(GameTalk.GetFlag(1601) && !GameTalk.GetFlag(1751))
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(911, "我就這一個兒子，常常見不到他心裡頭也是挺想念的……那天我聽人說啊，他看到了咱商人的守護聖靈，希望聖靈能守護我的兒子。"));
		}
		else if(GameTalk.GetFlag(1751) && !GameTalk.GetFlag(2001))
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(911, "聽我兒子說，他們在朝歌附近的一個定點紮營，可惜朝歌對我這老太婆來說路程太遙遠了，公子若您有經過朝歌，可否幫我看看他是否一切安好？"));
			// Set after the request line finishes, on every visit in this stage.
			GameTalk.FlagON(4290);
		}
		else if(GameTalk.GetFlag(2001))
		{
			// With 4801 set and 4291 clear, the news is passed on, then 4291 is set and
			// achievement 1863 granted once. Later visits with both flags set repeat only the
			// thanks line. Without 4801, a prayer line plays instead.
			if(GameTalk.GetFlag(4801) && !GameTalk.GetFlag(4291))
			{
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "弘婆婆，您兒子在軍營裡一切平安，他要我代他傳話給您。"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(911, "知道他一切安好我就放心了，真是太感激公子您了。"));
				GameTalk.FlagON(4291);
				GameTalk.AddAchievement(1863);
			}
			else if(GameTalk.GetFlag(4801) && GameTalk.GetFlag(4291))
			{
				yield return StartCoroutine(GameTalk.WaitTalkMsg(911, "知道他一切安好我就放心了，真是太感激公子您了。"));
			}
			else
			{
				yield return StartCoroutine(GameTalk.WaitTalkMsg(911, "求先祖保佑，能讓我兒安然地回到我身邊。"));
			}
		}
						
		GameTalk.StartTalk(false);  
		yield return null;
	}
	/// <summary>
	/// Range talk yields once and ends.
	/// </summary>
	public IEnumerator DoRangeTalk()
	{
		yield return null;
	}
}
