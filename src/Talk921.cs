/*
 * Plays one of several scripted conversations between roles 920 and 921, with speaker -1 or 1
 * joining on some paths, chosen by story flags read through GameTalk, and sets follow-up flags
 * that later visits read. DoTalk opens the talk state and walks an if/else-if chain where only the
 * first matching branch runs. It waits on each WaitTalkMsg coroutine so lines show one after
 * another, then closes the talk state. DoRangeTalk only yields one frame.
 */
using UnityEngine;
using System.Collections;

public class Talk921 : MonoBehaviour {

	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk (true);
		
		// Branches are tested top to bottom, so order settles overlaps: with 1451 set and 1501
		// unset, the third branch wins even if 1751 is also set.
		if (GameTalk.GetFlag (1351) && !GameTalk.GetFlag (1355))
		{
			// Motion 29 is set on role 920 before the exchange and put back to 26 after it; the
			// third branch does the same on role 921.
			GameTalk.SetRoleMotion (920,29);
			yield return StartCoroutine(GameTalk.WaitTalkMsg (-1,"請問，你們可在這附近聽過什麼封神臺？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg (920,"封神臺？……沒什麼印象……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg (920,"弟弟，你聽過沒有？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg (921,"甚麼封神台？台上有姑娘嗎？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg (-1,"……沒有。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg (921,"那我沒聽過。"));
			GameTalk.SetRoleMotion (920,26);
			// Flag 4335 is set only here, after every line of this exchange has been waited on.
			GameTalk.FlagON (4335);
		}
		else if (GameTalk.GetFlag (1355) && !GameTalk.GetFlag (1451))
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg (921,"哥，這地方好無趣啊！連個年輕姑娘都沒有。"));
			GameTalk.SetRoleMotion (920,29);
			yield return StartCoroutine(GameTalk.WaitTalkMsg (920,"弟弟，不是哥哥我要說你啊！咱兄弟倆都旅行這麼久了，你能不能別每到一個地方就急著找姑娘啊？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg (921,"但那是我旅行的意義。哥，你還想繼續待在這小地方啊？我都快悶死了！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg (920,"那愛講傳說的老頭頗有趣的，我想再跟他多聊聊。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg (921,"你怎就盡喜歡那些無趣的東西？我可待不下去了，我要到附近去溜達溜達。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg (920,"嗯，你自個兒小心點，別惹禍回來叫我收拾。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg (921,"得了吧！我又不是小毛頭，用得著這般擔心嗎？我晚點收拾收拾就走！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg (920,"路上萬事小心。"));
			GameTalk.SetRoleMotion (920,26);
		}
		else if (GameTalk.GetFlag (1451) && !GameTalk.GetFlag (1501))
		{
			GameTalk.SetRoleMotion (921,30);
			yield return StartCoroutine(GameTalk.WaitTalkMsg (921,"哥，你還想繼續待在這小地方啊？我都快悶死了！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg (920,"那愛講傳說的老頭頗有趣的，我想再跟他多聊聊。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg (921,"你怎就盡喜歡那些無趣的東西？我可待不下去了，我要到附近去溜達溜達。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg (920,"嗯，你自個兒小心點，別惹禍回來叫我收拾。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg (921,"得了吧！我又不是小毛頭，用得著這般擔心嗎？我晚點收拾收拾就走！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg (920,"路上萬事小心。"));
			GameTalk.SetRoleMotion (921,26);
		}
		else if (GameTalk.GetFlag (1751) && !GameTalk.GetFlag (1851))
		{
			// Flag 4293 picks the longer exchange, and only that path sets 4294, which the 1953
			// branch later reads to choose between the reunion and the search dialogue.
			if(GameTalk.GetFlag (4293))
			{
				GameTalk.FlagON (4294);
				yield return StartCoroutine(GameTalk.WaitTalkMsg (921,"哥說好了要在這等我的，怎我回來了卻不見個人影呢？"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg (-1,"你哥哥看你半個多月都沒回來，他擔心你碰到了什麼麻煩事，前陣子離開這去找你了。"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg (921,"哥哥去找我！？他去哪找我……我怎沒見到他……我、我也去找他。"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg (-1,"等等！這樣要是你們兄弟倆又錯過了怎麼辦？本公子建議你還是在這裡等，你哥哥找不到你自然會回來一趟。"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg (921,"這、你說的也是……我還是乖乖在這等哥哥回來。"));
			}
			else
			{
				yield return StartCoroutine(GameTalk.WaitTalkMsg (921,"哥說好了要在這等我的，怎我回來了卻不見個人影呢？"));
			}
		}
		else if (GameTalk.GetFlag (1851) && !GameTalk.GetFlag (1953))
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg (921,"我實在很擔心哥哥，他一個人不知道亂跑去哪了……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg (921,"哥哥雖然看似穩重，其實很容易迷路，遇到我的事情他又會變得特別衝動，希望他別幹什麼傻事出來。"));
		}
		else if (GameTalk.GetFlag (1953))
		{
			if(GameTalk.GetFlag (4294))
			{
				// With 4294 set but 4326 unset, the two worry lines from the 1851 branch are
				// repeated instead.
				if(GameTalk.GetFlag (4326))
				{
					// Flag 4292 and achievement 1865 are granted here, but this branch tests
					// neither, so it plays again on each talk while 4294 and 4326 stay set.
					GameTalk.FlagON (4292);
					GameTalk.SetRoleMotion (920,29);
					yield return StartCoroutine(GameTalk.WaitTalkMsg (920,"弟弟，你下次別再這麼亂跑了，免得我又得到處找你。"));
					yield return StartCoroutine(GameTalk.WaitTalkMsg (921,"哪次不是我去把迷路到不知在哪的哥哥帶回來啊？況且我不是跟你說我溜達溜達就回來了嗎？哥，你為什麼每次都不認真聽別人說話？"));
					yield return StartCoroutine(GameTalk.WaitTalkMsg (920,"不就是因為你每次溜達溜達的就不知道溜去哪了，才讓我這麼擔心啊！好了，我回來路上聽說外頭局勢很亂，你還是快跟我回家吧。"));
					yield return StartCoroutine(GameTalk.WaitTalkMsg (921,"欸？等等，我還沒玩夠啊！"));
					yield return StartCoroutine(GameTalk.WaitTalkMsg (920,"等局勢穩定一點，哥哥再帶你出來。"));
					GameTalk.SetRoleMotion (920,26);
					GameTalk.AddAchievement(1865);
				}
				else
				{
					yield return StartCoroutine(GameTalk.WaitTalkMsg (921,"我實在很擔心哥哥，他一個人不知道亂跑去哪了……"));
					yield return StartCoroutine(GameTalk.WaitTalkMsg (921,"哥哥雖然看似穩重，其實很容易迷路，遇到我的事情他又會變得特別衝動，希望他別幹什麼傻事出來。"));
				}
			}
			else if(!GameTalk.GetFlag (4294))
			{
				GameTalk.FlagON (4295);
				yield return StartCoroutine(GameTalk.WaitTalkMsg (921,"我哥哥這一離開也一段時日了，不知道迷路到了哪生死未卜，這叫人怎放心啊。"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg (1,"你要擔心他的安危……不妨去找他。"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg (921,"你說得對，我還是去找他比較好。"));
			}
		}
		
		// Reached after every branch, including when none matched, so the talk state opened at the
		// top is always closed.
		GameTalk.StartTalk (false);
		yield return null;
	}
	public IEnumerator DoRangeTalk()
	{
		yield return null;
	}
}
