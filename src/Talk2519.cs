/*
 * Gives speaker 2519's story once and a short repeating remark afterwards, using flag 18115 to
 * tell the two apart. The first visit also grants a ride pet through GameTalk.AddRidePet2 partway
 * through the dialogue, and the flag is set only at the end of that branch.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class Talk2519 : 	MonoBehaviour
{	// 腳本小姐

	public IEnumerator DoTalk(){ 
		GameTalk.StartTalk(true);
		
		if(GameTalk.GetFlag(18115) == false){
			//第一次

			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "這個腳本後半的字看不清楚了，妳到底想跟我說甚麼故事？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(2519, "腳本不是重點，你聽過越獄貓熊嗎？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "甚麼！？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(2519, "從前從前，有兩隻可愛的貓熊，一隻叫團團，一隻叫圓圓……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(2519, "有一天，圓圓離開動物園到外面工作，她跟團團說：『我很快就會回來的。』沒想到……她卻永遠回不來了！嗚嗚～"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "……發生了甚麼事？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(2519, "加班！加班到沒時間回來！！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(2519, "團團很想她，便逃出動物園找她，成為大家通緝的越獄貓熊，不知所終……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(2519, "於是，為了紀念他，我才在這裡放了那麼多隻投幣式貓熊……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "…………"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(2519, "嗚～不說了～我說不下去了！觸熊傷情，就送你一隻作紀念吧！"));
			
			// Called between lines, so the pet is granted before the closing reaction from the -1
			// side is shown.
			GameTalk.AddRidePet2();
			
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（這東西到底是……）"));
			
			// Set last: if the dialogue stops before this point, 18115 stays off and the next
			// visit replays the story, including AddRidePet2.
			if(GameTalk.GetFlag(18115) == false){
				GameTalk.FlagON(18115);}
		}
		
		else {
			//第二次或更後
			yield return StartCoroutine(GameTalk.WaitTalkMsg(2519, "你知道嗎？"));
			// Every visit after 18115 is on gets this three-line remark, with no further reward.
			yield return StartCoroutine(GameTalk.WaitTalkMsg(2519, "所有複雜、不複雜；有趣、不有趣；討厭、不討厭的事……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(2519, "都交給腳本來處理！"));
		}

		GameTalk.StartTalk(false);			
		yield return null;
	}

	public IEnumerator DoRangeTalk(){
		yield return null;
	}
	
}
