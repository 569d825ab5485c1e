/*
 * Plays a conversation between ids 514 and 515, with one branch chosen by story-progress flags. It
 * follows the same frame as the other talk scripts: StartTalk(true), an else-if ladder where the
 * first match wins, then StartTalk(false). Most stages replay the same lines on every talk. Two
 * extra flags change this: 4143 intercepts the 1451 stage, and 4144 splits the next stage into a
 * one-time scene and a repeat. Each line is awaited through a nested WaitTalkMsg coroutine, and
 * DoRangeTalk only yields once.
 */
using UnityEngine; 
using System.Collections; 

public class Talk514 : MonoBehaviour
{
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);

		// The stages chosen here, and the later ones up to 2051, set no flags, so the same stage
		// replays until the flags change.
		if (GameTalk.GetFlag(1051) == false)
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(514, "翠翠，那個子先生要的十罈黃酒，可送去了沒有？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(515,"主人放心，我看著大順送去的！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(514, "那就好。子先生常常關照我們生意，可千萬不能怠慢啊！"));
		}
		else if (GameTalk.GetFlag(1051) == true && GameTalk.GetFlag(1151) == false)
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(514, "翠翠，子先生的酒不夠了，妳快叫大順送去啊！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(515,"這就奇怪了，不是才送去不久，怎麼會不夠呢？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(514, "傻丫頭，妳忘了太山才舉行過祭典，子先生的酒自然會用完。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(515,"他又不是祝官，為什麼也要用酒呢？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(514, "我們商人無論甚麼事都要喝酒，遇上了難得的祭典，多喝了也是應該的！"));
		}
		else if (GameTalk.GetFlag(1151) == true && GameTalk.GetFlag(1201) == false)
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(514, "翠翠，子先生的酒又不夠了，妳可要記得差人送去啊！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(515,"主人不覺得奇怪嗎？才送去的酒，怎的沒多久又不夠了？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(514, "他心裡高興，酒怎會夠喝呢？妳可記得上回解救貞人的小公子？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(515,"是！聽說是某個大夫的兒子。少年英傑，可了不起了！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(514, "那可是子先生的高徒！子先生為了這事，一時多喝了幾杯……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(515,"哈哈！酒自然不夠了，主人放心，我這就叫大順送去。"));		
		}

		else if (GameTalk.GetFlag(1201) == true && GameTalk.GetFlag(1451) == false)
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(514, "翠翠，子先生又買酒了，妳可得盯著，叫送酒的別出錯啊！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(515,"主人，您這麼說……難不成上回送錯了？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(514, "上回他要的是黃酒，妳卻送成別的，再送錯一回，我可要蝕老本啦！"));
		}

		else if (GameTalk.GetFlag(1451) == true && GameTalk.GetFlag(4143) == false)
		{
			// This branch is tested before the 1605 branch. While 1451 is set and 4143 is clear,
			// this plea plays even if 1605 or 2051 are also set. This method never sets 4143, so
			// the plea repeats on each talk while that flag stays clear.
			GameTalk.FaceRoleDir(515,-1);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(515, "這位公子，請您救救我家主人！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "發生了甚麼事？"));	
			yield return StartCoroutine(GameTalk.WaitTalkMsg(515, "主人不曉得怎麼回事，被反鎖在了裡面！門上怎麼會突然出現這奇怪的鎖？想不透啊！"));	
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "別擔心，讓我研究看看。"));	
			yield return StartCoroutine(GameTalk.WaitTalkMsg(515, "太感謝您了！"));		
		}
		
		else if (GameTalk.GetFlag(1451) == true && GameTalk.GetFlag(1605) == false)
		{
			// This branch is reached only with 4143 already set, because the branch above catches
			// the clear case.
			if (GameTalk.GetFlag(4144) == false)
			{
				yield return StartCoroutine(GameTalk.WaitTalkMsg(514, "啊……這……"));
		
				GameTalk.FaceRoleDir(515,514);
				yield return StartCoroutine(GameTalk.WaitTalkMsg(515, "主人！您沒事吧？"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(514, "沒、沒事……翠翠……能見到妳真是太好了……"));	
				yield return StartCoroutine(GameTalk.WaitTalkMsg(515, "主人，要感謝這位公子，是他解開鎖救妳出來的！"));	
		
				GameTalk.FaceRoleDir(514,-1);
				yield return StartCoroutine(GameTalk.WaitTalkMsg(514, "謝謝您……您想要甚麼酒，儘管說一聲。我能辦到的一定送您！"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "呵，舉手之勞，不用了。"));
				// Here the flag is set only after the whole scene has played, unlike the 513
				// script, so a talk stopped mid-scene will replay the scene next time.
				if (GameTalk.GetFlag(4144) == false)
				{
					GameTalk.FlagON(4144);
				}
			}
			else
			{
				// Repeat exchange for this stage, shown on every talk once 4144 is set, until 1605
				// moves the ladder on.
				GameTalk.FaceRoleDir(514,515);
				yield return StartCoroutine(GameTalk.WaitTalkMsg(514, "咳……對了……翠翠，子先生那兒酒不夠了，妳叫人再送十罈高梁去。"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(515,"高梁？他不是向來都要黃酒嗎？"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(514, "他最近不知怎地，酒越喝越兇，前些日子才叫的酒，這會兒又不夠了……"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(515,"既然是這樣，我快些叫人送酒過去就是。"));
			}
		}

		else if (GameTalk.GetFlag(1605) == true && GameTalk.GetFlag(1802) == false)
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(514, "翠翠，聽送酒的人說，子先生不但少喝了些，還越來越精神啦！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(515,"那好啊！他之前喝得那樣多，我還怕他喝壞身子呢！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(514, "話是不錯……不過他一少喝，我的帳面可有些不好看了……"));
		}

		else if (GameTalk.GetFlag(1802) == true && GameTalk.GetFlag(1953) == false)
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(514, "這子先生真奇怪，好好的酒不喝，灑在地上做什麼？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(515,"主人，我記得祝官大人說過，灑在地上，是請亡者喝的。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(514, "喔，那麼約莫他是有親近的人死了吧？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(515,"聽大順說，他嘴裡嘀咕著什麼寅兒，不知道是叫誰呢？"));
		}

		else if (GameTalk.GetFlag(1953) == true && GameTalk.GetFlag(2051) == false)
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(514, "翠翠啊，妳快叫送酒的人去把子先生那的酒罈收拾乾淨。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(515,"是！那麼還要不要送酒過去？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(514, "送什麼酒啊？他人都不知上哪去了，還好臨行前把銅貝給我了，要不我得跟誰要啊？"));
		}

		else if (GameTalk.GetFlag(2051) == true)
		{
			// The final stage has no upper bound and sets no flag, so these three lines repeat on
			// every talk once 2051 is set.
			yield return StartCoroutine(GameTalk.WaitTalkMsg(514, "聽說子先生就是昔年守護朝歌的「狂劍子囂」！只是這回朝歌被攻，子先生卻不知去了何處……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(515,"他就是那個有名的大劍士！？那怎會來到奄國？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(514, "誰知道呢？約莫是沒能擋住周人進攻，失意之下，才到奄國的吧！"));
		}
		// Every branch reaches this call with no early exit, closing the talk opened at the top.
		GameTalk.StartTalk(false);
		yield return null;
	}
	
	/// <summary>
	/// Does no work: it yields null once and ends, so a caller waiting on it resumes after one
	/// frame.
	/// </summary>
	public IEnumerator DoRangeTalk(){
		
		yield return null;}
}
