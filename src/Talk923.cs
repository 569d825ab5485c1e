/*
 * Mirrors the role 922 script with the same flags and lines, differing in which role gets motion
 * 29 in the early branches and in the lament line shown when 4313 is unset. Both scripts set 4313
 * and 4315, so talking to either character advances the same shared state.
 */
using UnityEngine;
using System.Collections;

public class Talk923 : MonoBehaviour {

	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk (true);
		
		if (GameTalk.GetFlag (1651) && !GameTalk.GetFlag (1808))
		{
			GameTalk.FlagON (4313);
			// Here motion 29 goes on role 922 before its first line and is restored to 26 after
			// the last.
			GameTalk.SetRoleMotion (922,29);
			yield return StartCoroutine(GameTalk.WaitTalkMsg (922,"娘子，快些吃吧？這不是妳最喜歡吃的糕點嗎？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg (923,"這……這糕點不是很貴嗎？ "));
			yield return StartCoroutine(GameTalk.WaitTalkMsg (922,"就這點小事，讓我疼妳吧。當初都怪我，害妳被阿父阿娘趕出家門，只好帶著妳從東觀森林來到這，讓妳受盡委屈……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg (923,"相公，我們說好不提這事的，況且也是我自願跟著你的。"));
			GameTalk.SetRoleMotion (922,26);
		}
		else if (GameTalk.GetFlag (1808) && !GameTalk.GetFlag (1953))
		{
			GameTalk.FlagON (4313);
			GameTalk.SetRoleMotion (922,29);
			yield return StartCoroutine(GameTalk.WaitTalkMsg (922,"娘子妳看，那杜瑾戴著的髮簪多好看，一定很適合妳，有機會我也給妳買一個吧？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg (923,"快別這麼做，我們身上的銅貝所剩不多，得好好存著才是。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg (922,"我能有妳這麼賢慧的娘子，夫復何求啊！"));
			GameTalk.SetRoleMotion (922,26);
		}
		else if (GameTalk.GetFlag (1953))
		{
			if(GameTalk.GetFlag (4313))
			{
				// Holding item 994 sets 4315 before the lines play, so later talks without the
				// item take the branch below and replay the same dialogue.
				if(GameTalk.CheckItem (994, 1))
				{
					GameTalk.FlagON (4315);
					GameTalk.SetRoleMotion (923,29);
					yield return StartCoroutine(GameTalk.WaitTalkMsg (923,"相公！相公！那天我聽人帶了口信給我，說是阿父已經原諒我們、也承認我們的婚事，阿娘還說要我們早日回去陪他們。"));
					yield return StartCoroutine(GameTalk.WaitTalkMsg (922,"娘子，這真是太好了！我這就去準備動身，雖然現在到處都是戰爭，但是我會用生命保護妳，直到妳安然到家。"));
					yield return StartCoroutine(GameTalk.WaitTalkMsg (923,"相公，我們要一起到家。"));
					yield return StartCoroutine(GameTalk.WaitTalkMsg (922,"好！我們一起到家！"));
					GameTalk.SetRoleMotion (923,26);
				}
				else if(GameTalk.GetFlag (4315))
				{
					GameTalk.SetRoleMotion (923,29);
					yield return StartCoroutine(GameTalk.WaitTalkMsg (923,"相公！相公！那天我聽人帶了口信給我，說是阿父已經原諒我們、也承認我們的婚事，阿娘還說要我們早日回去陪他們。"));
					yield return StartCoroutine(GameTalk.WaitTalkMsg (922,"娘子，這真是太好了！我這就去準備動身，雖然現在到處都是戰爭，但是我會用生命保護妳，直到妳安然到家。"));
					yield return StartCoroutine(GameTalk.WaitTalkMsg (923,"相公，我們要一起到家。"));
					yield return StartCoroutine(GameTalk.WaitTalkMsg (922,"好！我們一起到家！"));
					GameTalk.SetRoleMotion (923,26);
				}
			}
			else
			{
				// Reached only when 1953 is set but neither early branch was ever seen, leaving
				// 4313 unset.
				yield return StartCoroutine(GameTalk.WaitTalkMsg (923,"來到這也好些日子了，雖然常常會想起阿父阿娘，但只要相公還在我身旁，就足夠了。"));
			}
		}
		
		GameTalk.StartTalk (false);
		yield return null;
	}
	public IEnumerator DoRangeTalk()
	{
		yield return null;
	}
}
