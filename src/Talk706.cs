/*
 * Runs one character's conversation as a Unity coroutine. DoTalk opens talk mode, picks one
 * dialogue branch from game flags, waits on each message and menu through nested StartCoroutine
 * calls, and then closes talk mode. Branches test flag ranges of the form "A set and B not set"
 * from top to bottom, so the first range that matches wins. Menu answers are stored in flags that
 * later ranges read back, so choices made on earlier visits change what is said later.
 */
using UnityEngine;
using System.Collections;

public class Talk706 : MonoBehaviour {
	
	public Talk706()
	{
	}
	
	/// <summary>
	/// Run this with StartCoroutine. Each yield on a nested coroutine blocks until that message or
	/// menu finishes, so the lines appear strictly in order.
	/// </summary>
	public IEnumerator DoTalk()
	{
		// Paired with StartTalk(false) at the end. Every branch, including those that show
		// nothing, falls through to that closing call.
		GameTalk.StartTalk(true);
		
		// Only the first true condition in the chain runs. For example, with 1052 and 1302 set but
		// 1155 unset, this first branch runs and the 1302 range is never reached.
		if (GameTalk.GetFlag(1052) && !GameTalk.GetFlag(1155))
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(706, "周人雖然可惡，但王姬還是挺漂亮的。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "是這樣嗎？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(706, "公子您不這麼認為嗎？"));
			
			// Flag 4165 makes the menu one-shot: once it is set, later visits in this range show
			// only the three lines above.
			if (!GameTalk.GetFlag(4165))
			{
				GameTalk.SetTalkSelectText(1, "是挺漂亮的。");
				GameTalk.SetTalkSelectText(2, "不就是個野ㄚ頭？");
				
				yield return StartCoroutine(GameTalk.ShowTalkSelectMenu("你覺得……"));
				
				// The flag is set before the selection is read, so the menu never reappears even
				// if the selection is neither 1 nor 2 and no answer flag gets set.
				GameTalk.FlagON(4165);
				
				// Read only after the menu coroutine has finished, so a choice has been made.
				int select = GameTalk.GetTalkSelectID();
				
				if( select == 1 )
				{
					yield return  StartCoroutine(  GameTalk.WaitTalkMsg(-1, "是挺漂亮的。") );
					yield return StartCoroutine(GameTalk.WaitTalkMsg(706, "怎麼只是挺漂亮的呢！王姬可是美若天仙，又能文能武……"));
					yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "是是是……你真了解啊……"));			
					// 4163 records this answer, and the 1605 and 1651 ranges below read it back.
					GameTalk.FlagON(4163);
				}
				else if( select == 2)
				{
					yield return  StartCoroutine(  GameTalk.WaitTalkMsg(-1, "不就是個野丫頭？") );
					yield return StartCoroutine(GameTalk.WaitTalkMsg(706, "公子您一定是看過太多美女了。"));
					yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "也沒有吧！"));
					
					// 4164 records the other answer; nothing in this method reads it.
					GameTalk.FlagON(4164);
				}
			}			
		}
		
		else if (GameTalk.GetFlag(1155) && !GameTalk.GetFlag(1302))
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(706, "聽說那日來的王姬下落不明，真想知道她在哪。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "……你想幹嘛？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(706, "唉……我想她想得茶不思飯不想啊！公子覺得王姬的個性如何呢？"));
			
			// Same one-shot menu pattern as the first range, guarded by 4169.
			if (!GameTalk.GetFlag(4169))
			{
				GameTalk.SetTalkSelectText(1, "應該是個豪爽的女子。");
				GameTalk.SetTalkSelectText(2, "我哪知道……");
				
				yield return StartCoroutine(GameTalk.ShowTalkSelectMenu("你覺得……"));
				
				GameTalk.FlagON(4169);
				
				int select = GameTalk.GetTalkSelectID();
				
				if( select == 1 )
				{
					yield return  StartCoroutine(  GameTalk.WaitTalkMsg(-1, "應該是個豪爽的女子。") );
					yield return StartCoroutine(GameTalk.WaitTalkMsg(706, "我也這麼覺得！比起嬌滴滴的女子，我還是喜歡豪爽的女子！"));
					yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（你不是也才見過她一面而已嗎……）"));	
					// 4167 is one of the three answer flags that the later ranges check.
					GameTalk.FlagON(4167);
				}
				else if( select == 2)
				{
					yield return  StartCoroutine(  GameTalk.WaitTalkMsg(-1, "我哪知道……") );
					yield return StartCoroutine(GameTalk.WaitTalkMsg(706, "連公子您都不知道，我這腦袋大概也猜不出來了。"));
					
					GameTalk.FlagON(4168);
				}
			}
		}
		
		else if (GameTalk.GetFlag(1302) && !GameTalk.GetFlag(1451))
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(706, "若是能見上王姬一面，要我當場挖出雙眼我都願意。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "有沒有這麼誇張啊？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(706, "公子您覺得王姬會再來我們這兒嗎？"));
			
			// Same one-shot menu pattern again, guarded by 4173.
			if (!GameTalk.GetFlag(4173))
			{
				GameTalk.SetTalkSelectText(1, "也許會有奇蹟出現吧……");
				GameTalk.SetTalkSelectText(2, "她來……不太好吧？");
				
				yield return StartCoroutine(GameTalk.ShowTalkSelectMenu("你覺得……"));
				
				GameTalk.FlagON(4173);
				
				int select = GameTalk.GetTalkSelectID();
				
				if( select == 1 )
				{
					yield return  StartCoroutine(  GameTalk.WaitTalkMsg(-1, "也許會有奇蹟出現吧……") );
					yield return StartCoroutine(GameTalk.WaitTalkMsg(706, "希望先祖們會實現我這個願望。"));
					yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（向先祖祈禱應該不是這樣用的吧……而且，她明明就跟在我後面，你眼睛一定是花掉了！）"));	
					// 4171 is the third answer flag that the later ranges check.
					GameTalk.FlagON(4171);
				}
				else if( select == 2)
				{
					yield return  StartCoroutine(  GameTalk.WaitTalkMsg(-1, "她來……不太好吧？") );
					yield return StartCoroutine(GameTalk.WaitTalkMsg(706, "也是……若她又帶了周人來就不好了……"));
					yield return StartCoroutine(GameTalk.WaitTalkMsg(706, "唉，王姬，為什麼妳是王姬……"));
					GameTalk.FlagON(4172);
				}
			}
		}
		
		else if (GameTalk.GetFlag(1451) && !GameTalk.GetFlag(1551))
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(706, "公子，您去過東觀森林嗎？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "去過幾次。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(706, "前陣子我聽說有人在東觀森林裡看到神似王姬的身影，旁邊還有一些不像是周兵的人……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(706, "剛好這幾天地主命我去東觀森林採香菇給他，不知道這次我能不能見到王姬……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（但我們才剛從那離開……）"));
			// This range ends on a question with no menu and sets no flag.
			yield return StartCoroutine(GameTalk.WaitTalkMsg(706, "公子，您覺得王姬她會不會願意跟我說話？"));
			
		}
		
		else if (GameTalk.GetFlag(1551) && !GameTalk.GetFlag(1605))
		{
			// Only topics 0 and 1 have dialogue; any other returned value shows nothing in this
			// range.
			int topic = GameTalk.Rand(0,2);
			
			if (topic == 0)
			{
				yield return StartCoroutine(GameTalk.WaitTalkMsg(706, "公子，您見過身穿銅甲的怪人嗎？"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "怪人？嗯，交手過幾次。"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(706, "好在王姬不在這裡，要是讓那些怪人見了，怕會多生事端喔！"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "你言重了。（他們要找的是#蓉#霜，才不會去招惹#姬#亭呢！）"));
			}
			else if (topic == 1)
			{
				yield return StartCoroutine(GameTalk.WaitTalkMsg(706, "唉……"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "怎麼了？唉聲嘆氣的。"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(706, "沒想到我這次去東觀森林，不但沒見著王姬，還碰到一頭兇猛的野獸，嚇得我拼了命地跑，好不容易才撿回一條命。"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（這……真是至死不渝的愛……）"));
			}
		}
		
		else if (GameTalk.GetFlag(1605) && !GameTalk.GetFlag(1651))
		{
			// The same line appears if any of 4163, 4167 or 4171 is unset. The 5055 line needs all
			// three set plus 5055. With all three set but 5055 unset, nothing is said.
			if (!GameTalk.GetFlag(4163) )
			{
				yield return StartCoroutine(  GameTalk.WaitTalkMsg(706, "唉～不知道王姬什麼時候會再來呢？") );		
			}
			else if (!GameTalk.GetFlag(4167) )
			{
				yield return StartCoroutine(  GameTalk.WaitTalkMsg(706, "唉～不知道王姬什麼時候會再來呢？") );	
			}
			else if (!GameTalk.GetFlag(4171) )
			{
				yield return StartCoroutine(  GameTalk.WaitTalkMsg(706, "唉～不知道王姬什麼時候會再來呢？") );	
			}
			else if (GameTalk.GetFlag(5055))
			{
				yield return StartCoroutine(GameTalk.WaitTalkMsg(706, "果然……王姬在我心中還是最美麗的姑娘。"));
			}
		}
		
		else if (GameTalk.GetFlag(1651) && !GameTalk.GetFlag(1751))
		{
			// Here 5055 is checked first, so it wins even when some answer flags are unset.
			// Otherwise a missing answer flag gives the repeated line, and all three set without
			// 5055 gives nothing.
			if (GameTalk.GetFlag(5055))
			{
				yield return StartCoroutine(GameTalk.WaitTalkMsg(706, "公子，我決定忘記王姬。"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "喔？怎麼突然想開了？"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(706, "都過了這麼久，我連一面都見不著她，更別說能和她說上幾句話了…"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（我明明就有帶她到你面前過……）"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(706, "我老大也不小了，再怎麼愛做夢，也知道自己這種身分哪配得上人家，更何況是周人王姬，我想我也該留意周遭有沒有適合我的女子了。"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "你能想開真是太好了。"));
			}
			else if (!GameTalk.GetFlag(4163) )
			{
				yield return StartCoroutine(  GameTalk.WaitTalkMsg(706, "唉～不知道王姬什麼時候會再來呢？") );
			}
			else if (!GameTalk.GetFlag(4167) )
			{
				yield return StartCoroutine(  GameTalk.WaitTalkMsg(706, "唉～不知道王姬什麼時候會再來呢？") );	
			}
			else if (!GameTalk.GetFlag(4171) )
			{
				yield return StartCoroutine(  GameTalk.WaitTalkMsg(706, "唉～不知道王姬什麼時候會再來呢？") );	
			}
		}
		
		else if (GameTalk.GetFlag(1751) && !GameTalk.GetFlag(1951))
		{
			// 4161 is set only in this case, as soon as the branch is entered and before any
			// message.
			if (GameTalk.GetFlag(4209) && GameTalk.GetFlag(5055))
			{
				GameTalk.FlagON(4161);
				yield return StartCoroutine(GameTalk.WaitTalkMsg(706, "公子，您看我們這兒的姑娘哪個比較好？"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "采薇姑娘挺不錯的吧？"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(706, "您也這麼覺得嗎？其實我也覺得她滿不錯的，雖然沒有王姬那麼美若天仙、能文能武……"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "……"));
			}
			else
			{
				yield return StartCoroutine(GameTalk.WaitTalkMsg(706, "公子，您看我們這兒的姑娘哪個比較好？"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "這本公子怎麼會知道。"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(706, "說得也是啊……"));
			}
			
		}
		
		else if (GameTalk.GetFlag(1951) && !GameTalk.GetFlag(2051))
		{
			// 4210 alone selects the longer scene here; otherwise a single line is shown.
			if (GameTalk.GetFlag(4210))
			{
				yield return StartCoroutine(GameTalk.WaitTalkMsg(706, "嘿嘿～公子。"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "怎麼了？"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(706, "前些日子采薇對我說，若戰爭真到了這兒，她要和我一起逃跑。"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(706, "我想我找到了適合我的女子，只不過……"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "那不是挺好的嗎？"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(706, "只不過…………"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "只不過？"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(706, "還是有些可惜啊……王姬……"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "你別再想了吧！？"));
			}
			else
			{
				yield return StartCoroutine(GameTalk.WaitTalkMsg(706, "唉～真想再見王姬一面。"));
			}
		}
		
		else if (GameTalk.GetFlag(2051))
		{
			// This range has no upper bound, so once 2051 is set this scene plays on every later
			// visit.
			yield return StartCoroutine(GameTalk.WaitTalkMsg(706, "我最近有些新的體悟。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "體悟？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(706, "王姬就像美豔的紅芍藥，令我過目難忘；采薇就像純潔的白芍藥，溫柔地伴著我。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(706, "每個男人，都需要這樣一朵紅芍藥與白芍藥，人生才會完整啊！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "唔……或許……你說的有道理……"));
		}
		
		else
		{
			// Reached only when none of the ranges above matches, for example when none of their
			// starting flags is set.
			yield return StartCoroutine(GameTalk.WaitTalkMsg(706, "人生真是無聊……"));
		}
		
		// Closes talk mode; the final yield then waits one frame before the coroutine ends.
		GameTalk.StartTalk(false);
		yield return null;
	}
	
	/// <summary>
	/// Does nothing beyond yielding once.
	/// </summary>
	public IEnumerator DoRangeTalk()
	{
		yield return null;
	}
}
