/*
 * Runs one conversation as a Unity coroutine: it turns talk mode on, picks at most one dialogue
 * block from an else-if chain keyed on story-stage flags, plays each line in order by waiting on
 * the GameTalk message coroutine, then turns talk mode off. Some blocks also set side flags, check
 * an item, take money or grant achievements, and those flags steer which block later conversations
 * choose. All state is read and written through GameTalk; the class keeps no fields of its own.
 */
using UnityEngine;
using System.Collections;

public class Talk908 : MonoBehaviour
{
	/// <summary>
	/// Yields on nested coroutines started on this component, so it must itself be run with
	/// StartCoroutine rather than called directly.
	/// </summary>
	public IEnumerator DoTalk()
	{
		// Talk mode is switched on here and off at the end; no branch leaves early, so every pass
		// reaches StartTalk(false).
		GameTalk.StartTalk(true);

		// Each test needs its stage flag set and the next stage's flag clear, and the first match
		// wins. If 1355 is set, this branch is skipped whatever 1351 is; if none of the stage
		// flags tested here is set, no line plays.
		if(GameTalk.GetFlag(1351) && !GameTalk.GetFlag(1355))
		{
			// Every line waits for its message coroutine to finish before the next one starts,
			// which keeps the exchange in order.
			yield return StartCoroutine(GameTalk.WaitTalkMsg(908, "聽說周人要收走我們蒲姑的地，拿去轉封給人？真是太豈有此理了！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "是不講理沒錯。聽你說的話，你是蒲姑本地人嗎？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(908, "我打小生在這，長在這的，我當然是本地人。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "請問，你們可在這附近聽過什麼封神臺？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(908, "封神臺？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "約莫幾年前，有周人在附近興建的。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(908, "什麼？周人？！你是說周人不但要強收我們的地，還要在這蓋個臺？這也太蠻橫了吧！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "……（看來他什麼都不知道……）"));
		}
		else if(GameTalk.GetFlag(1355) && !GameTalk.GetFlag(1401))
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(908, "我在朝歌的表兄說，聽說周國最近出了大亂子……哼！那群周人們快要嚐到惡果了。"));
		}
		else if(GameTalk.GetFlag(1401) && !GameTalk.GetFlag(1501))
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(908, "先祖啊先祖～請您告訴我，哪裡才是最安全的地方？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "你在問些什麼？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(908, "前陣子周人常來我們這，我家裡有些銅貝，想要找個地方好好藏好，免得被那些周人搶走。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "哪兒才是最安全的地方？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(908, "我也不知道呐……我求先祖告訴我，先祖都不回我。"));
		}
		else if(GameTalk.GetFlag(1501) && !GameTalk.GetFlag(1601))
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(908, "那天我夢到先祖告訴我，最危險的地方就是最安全的地方，所以我已經藏好了。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "你藏在哪？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(908, "我若告訴你，你拿走了怎麼辦！"));
		}
		else if(GameTalk.GetFlag(1601) && !GameTalk.GetFlag(1751))
		{
			// 4349 marks the first visit in this stage: it sets the flag and calls
			// DisableRole(6531, false) before the lines. Later visits take the else branch, which
			// plays the same three lines without those two calls.
			if(GameTalk.GetFlag(4349) == false)
			{
				GameTalk.FlagON(4349);
				GameTalk.DisableRole(6531, false);
				yield return StartCoroutine(GameTalk.WaitTalkMsg(908, "雖然我已經把銅貝藏好了，但還是好擔憂，每天都吃不下、睡不好。"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "這麼擔心，何不就帶在身上呢？"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(908, "那怎麼行啊！我怕被搶。"));
			}
			else
			{
				yield return StartCoroutine(GameTalk.WaitTalkMsg(908, "雖然我已經把銅貝藏好了，但還是好擔憂，每天都吃不下、睡不好。"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "這麼擔心，何不就帶在身上呢？"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(908, "那怎麼行啊！我怕被搶。"));
			}
		}
		else if(GameTalk.GetFlag(1751) && !GameTalk.GetFlag(1953))
		{
			// 4350 is never set in this class; while it is clear, only the single worried line
			// plays.
			if(GameTalk.GetFlag(4350))
			{
				// On the first visit with 4296 clear and CheckItem(1056, 1) true, 4296 is set
				// before the lines and achievement 1861 is granted after them. With 4296 clear and
				// the item check false, the last else plays the short line. Once 4296 is set, only
				// the reproach line plays.
				if(GameTalk.GetFlag(4296)==false && GameTalk.CheckItem(1056,1))
				{
					GameTalk.FlagON(4296);
					yield return StartCoroutine(GameTalk.WaitTalkMsg(908, "唉……前些日子我發現我藏好的銅貝就這樣不見了…怎麼會這樣……"));
					yield return StartCoroutine(GameTalk.WaitTalkMsg(908, "……"));
					yield return StartCoroutine(GameTalk.WaitTalkMsg(908, "你拿那個東西想幹什麼！該不會是想讓我睡著後，好偷我家裡的東西吧？"));
					yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "不……我沒……"));
					yield return StartCoroutine(GameTalk.WaitTalkMsg(908, "還說沒有！你不要以為我不知道，你們這些成天說自己是要拯救天下蒼生的勇士，但其實骨子裡還不就是個賊！"));
					yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "這……你怎麼能說我偷了東西呢？"));
					yield return StartCoroutine(GameTalk.WaitTalkMsg(908, "哼！雖然我不能離開這裡，但前些日子我眼睜睜就看到你拿了我罐子裡的私房銅貝！若是每個勇士都這樣拿來拿去，我豈不是要勒緊褲腰去了！"));
					yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（看來以後拿的時候，可不能太招搖了……）"));
					GameTalk.AddAchievement(1861);
				}
				else if(GameTalk.GetFlag(4296))
				{
					yield return StartCoroutine(GameTalk.WaitTalkMsg(908, "哼！雖然我不能離開這裡，但前些日子我眼睜睜就看到你拿了我罐子裡的私房銅貝！若是每個勇士都這樣拿來拿去，我豈不是要勒緊褲腰去了！"));
				}
				else
				{
					yield return StartCoroutine(GameTalk.WaitTalkMsg(908, "唉……前些日子我發現我藏好的銅貝就這樣不見了……怎麼會這樣……"));
				}
			}
			else
			{
				yield return StartCoroutine(GameTalk.WaitTalkMsg(908, "雖然我已經把銅貝藏好了，但還是好擔憂，每天都吃不下、睡不好。"));
			}
		}
		else if(GameTalk.GetFlag(1953))
		{
			// Repayment starts only with 4296 set and 4297 clear. 4297 is set before the first 50
			// is taken, so any later visit skips this menu and goes to the branches below.
			if(GameTalk.GetFlag(4296) && !GameTalk.GetFlag(4297))
			{
				yield return StartCoroutine(GameTalk.WaitTalkMsg(908, "小哥，也許這是最後一次見到你了。"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "你怎麼了？"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(908, "外邊都在傳戰爭又要開始了，我覺得此地也不是頗安穩，所以想找個山林好好地生活。"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(908, "雖然對於你拿了我銅貝這件事，我還是耿耿於懷，但有什麼辦法呢？誰讓你是勇士大人呢！"));
				GameTalk.SetTalkSelectText(1, "好。");
				GameTalk.SetTalkSelectText(2, "不要。");
				yield return StartCoroutine(GameTalk.ShowTalkSelectMenu("是否要還給常豐五十銅貝？"));
				// Read only after the menu coroutine has finished, so it holds the choice just
				// made.
				int select = GameTalk.GetTalkSelectID();
				// Options 1 and 2 are tested separately; any other ID falls through with no
				// further lines.
				if(select == 1)
				{
					if(GameTalk.CheckMoney(50) == true)
					{
						GameTalk.FlagON(4297);
						yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（說得這樣可憐，好像我欺負他似的！）好啦！我還你便是。"));
						GameTalk.CostMoney(50,true);
						yield return StartCoroutine(GameTalk.WaitTalkMsg(908, "小哥，不只這些吧？我記得當初我可是藏了好幾百。"));
						// Tested against the balance left after the first payment. With 120, the
						// first payment leaves 70, so this check passes, 4298 is set, and a
						// further 50 leaves 20 along with achievement 1862. With 80, 30 is left,
						// the check fails and 4298 stays clear, so the next visit retries.
						if(GameTalk.CheckMoney(50) == true)
						{
							GameTalk.FlagON(4298);
							yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（你哪裡藏了好幾百？）"));
							yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "算了，再給你五十銅貝吧！"));
							yield return StartCoroutine(GameTalk.WaitTalkMsg(908, "勇士大人真是慷慨啊！拯救天下蒼生非您不可！"));
							GameTalk.CloseTalkMsg();
							GameTalk.CostMoney(50,true);
							GameTalk.AddAchievement(1862);
						}
						else
						{
							yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "你哪裡藏了好幾百？"));
							yield return StartCoroutine(GameTalk.WaitTalkMsg(908, "小哥，不是吧？你都花完了啊？那是我的血汗欸！"));
							yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（銅貝夠的話再給他五十好了。）"));
						}
					}
					else
					{
						yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（身上銅貝不夠啊！）"));
					}
				}
				if(select == 2)
				{
					yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（還是別理他吧！）"));
				}
			}
			else if(GameTalk.GetFlag(4297)==true && GameTalk.GetFlag(4298)==false)
			{
				if(GameTalk.CheckMoney(50) == true)
				{
					GameTalk.FlagON(4298);
					yield return StartCoroutine(GameTalk.WaitTalkMsg(908, "小哥，不只這些吧？我記得當初我可是藏了好幾百。"));
					yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（你哪裡藏了好幾百？）"));
					yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "算了，再給你五十銅貝吧！"));
					yield return StartCoroutine(GameTalk.WaitTalkMsg(908, "勇士大人真是慷慨啊！拯救天下蒼生非您不可！"));
					GameTalk.CloseTalkMsg();
					GameTalk.CostMoney(50,true);
					GameTalk.AddAchievement(1862);
				}
				else
				{
					yield return StartCoroutine(GameTalk.WaitTalkMsg(908, "小哥，不是吧？你都花完了啊？那是我的血汗欸！"));
					yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（銅貝夠的話再給他五十好了。）"));
				}
			}
			else if(GameTalk.GetFlag(4297)==true && GameTalk.GetFlag(4298)==true)
			{
				yield return StartCoroutine(GameTalk.WaitTalkMsg(908, "勇士大人真是慷慨啊！拯救天下蒼生非您不可！"));
			}
			else
			{
				// Reached only with 4296 and 4297 both clear: the two branches above cover every
				// case with 4297 set, and the first branch needs 4296. It sets 4351 and plays a
				// farewell.
				GameTalk.FlagON(4351);
				yield return StartCoroutine(GameTalk.WaitTalkMsg(908, "外邊都在傳戰爭又要開始了，我覺得此地也不是頗安穩，所以想找個山林好好的生活。"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"去安全的地方也好，你一路保重。"));
			}
		}

		GameTalk.StartTalk(false);  
		yield return null;
	}
	/// <summary>
	/// Range talk for this character does nothing: it yields once and ends.
	/// </summary>
	public IEnumerator DoRangeTalk()
	{
		yield return null;
	}
}
