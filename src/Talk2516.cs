/*
 * Runs a statue encounter whose dialogue depends on story flags. A first meeting and a later
 * meeting each offer to wipe the statue, while other states give short or random remarks. Flags
 * 18047 and 18048 mark that each offer was shown, and 18050 and 18051 mark that the player chose
 * to wipe. Branches are checked in order, so the first matching condition wins.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class Talk2516 : 	MonoBehaviour
{	// 使用者之空白

	public IEnumerator DoTalk(){
		GameTalk.StartTalk(true);
		
		// First meeting, only while both 1656 and 18050 are off. Choosing to wipe turns 18050 on,
		// which closes this branch for later visits, while declining leaves it open.
		if(GameTalk.GetFlag(1656) == false && GameTalk.GetFlag(18050) == false){
			yield return StartCoroutine(GameTalk.WaitTalkMsg(2516, "……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（好奇怪的雕像……）"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（……有點髒……要不要幫它擦一下呢？）"));
			
			// Set before the menu appears, so the offer counts as shown whichever option is
			// picked.
			GameTalk.FlagON(18047);
			
			GameTalk.SetTalkSelectText(1,"好啊！就擦一下吧。");
			GameTalk.SetTalkSelectText(2,"不好吧？手會髒的。");
			
			// Waits for the player's choice, which is then read with GetTalkSelectID. Only ids 1
			// and 2 are handled, and any other value shows nothing more.
			yield return StartCoroutine(GameTalk.ShowTalkSelectMenu("要擦嗎？"));
			
			int select1 = GameTalk.GetTalkSelectID();
			
			if(select1 == 1){
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "擦一擦至少看了舒服點……"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "－－嗯，果然好多了！"));
				GameTalk.FlagON(18050);}	
			
			else if(select1 == 2){
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "算了，把手弄髒之後，我上哪洗手呢？"));}	
		}
			
		else if(GameTalk.GetFlag(1656) == true && GameTalk.GetFlag(18102) == false && GameTalk.GetFlag(18050) == true && GameTalk.GetFlag(18051) == false){				//二次對話
			
			// Second meeting. It needs 1656 on, 18102 off, the first wipe done (18050 on) and the
			// second wipe not yet done (18051 off).
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "又遇到它了！這尊奇怪的雕像……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "好臭……要不要幫它擦一下呢？"));
			
			// Marks the second offer as shown before the menu opens.
			GameTalk.FlagON(18048);
			
			GameTalk.SetTalkSelectText(1,"好啊！就擦一下吧。");
			GameTalk.SetTalkSelectText(2,"不好吧？手會髒的。");
			
			yield return StartCoroutine(GameTalk.ShowTalkSelectMenu("要擦嗎？"));
			
			int select = GameTalk.GetTalkSelectID();
			
			if(select == 1){
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "我擦我擦……"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "－－擦過之後，果然乾淨多了！"));
				// Records the second wipe, so this branch no longer matches on later visits.
				GameTalk.FlagON(18051);
			}	
			else if(select == 2){
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "不要擦了，把手弄髒後，做甚麼事都不方便。"));
			}	
		}
		
		else if(GameTalk.GetFlag(5631) == true){
			// Reached when 5631 is on and neither meeting branch matched. Roll 0 and roll 1 pick
			// the first two lines, and any other value picks the third.
			int roll = GameTalk.Rand(0,3);
			
			if(roll == 0){
				yield return StartCoroutine(GameTalk.WaitTalkMsg(2516, "有事嗎？"));			
			}
			else if(roll == 1){
				yield return StartCoroutine(GameTalk.WaitTalkMsg(2516, "有拜有保佑。"));
			}
			else {
				yield return StartCoroutine(GameTalk.WaitTalkMsg(2516, "你點到我了！"));
			}
		}
		
		else if(
			(GameTalk.GetFlag(18050) == true && GameTalk.GetFlag(18048) == false && GameTalk.GetFlag(18102) == false)||
			(GameTalk.GetFlag(18051) == true && GameTalk.GetFlag(18102) == false)||
			(GameTalk.GetFlag(18047) == false && GameTalk.GetFlag(18047) == false)){
			
			// A lone silent line. It plays when the first wipe is done without the second offer,
			// when the second wipe is done (in both cases only while 18102 is off), or when 18047
			// is off.
			yield return StartCoroutine(GameTalk.WaitTalkMsg(2516, "……"));
		
		}			
		
		else {
			// Catches every remaining state, for example 1656 on, the first offer shown but
			// declined, and 5631 off, and adds a line from the -1 side.
			yield return StartCoroutine(GameTalk.WaitTalkMsg(2516, "……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（唔，怎麼又是這尊雕像！？）"));
		}
		
		GameTalk.StartTalk(false);			
		yield return null;
	}

	public IEnumerator DoRangeTalk(){
		yield return null;
	}
	
}
