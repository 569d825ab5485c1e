/*
 * Plays a conversation between roles 922 and 923 chosen by story flags, in a near mirror of the
 * role 923 script. The first two branches set 4313, which the 1953 branch needs before it plays
 * anything but a single lament line. There, holding item 994 sets 4315, so the same lines replay
 * on later visits even without the item.
 */
using UnityEngine;
using System.Collections;

public class Talk922 : MonoBehaviour {

	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk (true);
		
		if (GameTalk.GetFlag (1651) && !GameTalk.GetFlag (1808))
		{
			// Set on every visit in either early branch, so one talk before 1953 is set is enough
			// to unlock the later dialogue.
			GameTalk.FlagON (4313);
			yield return StartCoroutine(GameTalk.WaitTalkMsg (922,"娘子，快些吃吧？這不是妳最喜歡吃的糕點嗎？"));
			GameTalk.SetRoleMotion (923,29);
			yield return StartCoroutine(GameTalk.WaitTalkMsg (923,"這……這糕點不是很貴嗎？ "));
			yield return StartCoroutine(GameTalk.WaitTalkMsg (922,"就這點小事，讓我疼妳吧。當初都怪我，害妳被阿父阿娘趕出家門，只好帶著妳從東觀森林來到這，讓妳受盡委屈……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg (923,"相公，我們說好不提這事的，況且也是我自願跟著你的。"));
			GameTalk.SetRoleMotion (923,26);
		}
		else if (GameTalk.GetFlag (1808) && !GameTalk.GetFlag (1953))
		{
			GameTalk.FlagON (4313);
			yield return StartCoroutine(GameTalk.WaitTalkMsg (922,"娘子妳看，那杜瑾戴著的髮簪多好看，一定很適合妳，有機會我也給妳買一個吧？"));
			GameTalk.SetRoleMotion (923,29);
			yield return StartCoroutine(GameTalk.WaitTalkMsg (923,"快別這麼做，我們身上的銅貝所剩不多，得好好存著才是。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg (922,"我能有妳這麼賢慧的娘子，夫復何求啊！"));
			GameTalk.SetRoleMotion (923,26);
		}
		else if (GameTalk.GetFlag (1953))
		{
			if(GameTalk.GetFlag (4313))
			{
				// CheckItem(994, 1) is tried first; if it fails, flag 4315 from an earlier visit
				// still plays the same dialogue, and with neither nothing is shown.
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
				// Reached only when neither early branch ever ran, so 4313 was never set.
				yield return StartCoroutine(GameTalk.WaitTalkMsg (922,"唉……外頭的戰爭讓我們這些平民百姓都無法安穩度日，我帶著她在這人生地不熟，常常有一餐沒一餐的，我心裡老覺得對不起她、害了她。"));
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
