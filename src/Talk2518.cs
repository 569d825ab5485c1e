/*
 * Shows speaker 2518 one of three dialogues: a one-time remark gated on flag 5635, a one-time long
 * speech gated on achievement 1905, or a repeating three-line default. Each one-time branch turns
 * its own flag, 18149 or 18150, on before speaking, so it plays at most once. Order matters: when
 * both conditions hold, the flag branch plays first and the speech waits for the following visit.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class Talk2518 : 	MonoBehaviour
{	// 男孩喜歡男孩

	public IEnumerator DoTalk(){ 
		GameTalk.StartTalk(true);
		
		// Needs 5635 on and 18149 off. Turning 18149 on first records the remark even if the
		// dialogue is cut short.
		if(GameTalk.GetFlag(5635) == true && GameTalk.GetFlag(18149) == false){
			GameTalk.FlagON(18149);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(2518, "本姑娘今天心情不錯，再告訴你件事好惹，我的主管都號稱他靠形象吃飯，但是他卻骨瘦如柴啊～～嘖嘖～你知道我在說什麼了吧？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "啊？"));		
		}
		
		else if(GameTalk.CheckAchievement(1905) == true && GameTalk.GetFlag(18150) == false){
			// Checked only when the first branch did not match. It requires achievement 1905 and
			// 18150 off.
			GameTalk.FlagON(18150);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(2518, "嗯？你這個是！？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "？？？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(2518, "唉啊～真是不錯真是不錯，沒想到你居然可以獲得彩蛋王的成就，那麼就讓我來告訴你彩蛋王的由來吧！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "呃......不，我並沒有想……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(2518, "傳說在很久以前，在這個世界都還未形成之前。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（我被無視了嗎？）"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(2518, "擁有這些彩蛋的辛西亞女王，她在遊戲完成後用著最後的生命，說了幾句話，讓許多人爭相前往大地上冒險。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(2518, "她是這麼說的：「想要我創造出來的彩蛋嗎？想要的話就送給你吧！自己去找吧！我把所有彩蛋都埋藏在全世界了。」"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(2518, "於是許多人都爭相前往名為『軒轅』的這片土地，並追逐著這個夢想，所以，當時的年代可以說是一個「大彩蛋時代」……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(2518, "……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（然後呢？）"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(2518, "當然……沒有這麼一回事，但是你能把我苦心藏在遊戲中的所有彩蛋都挖出來，可見你非常的閒啊不……是非常有心。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(2518, "看在你這麼有心的份兒上，我就勉為其難的稱呼你一聲「閒閒的彩蛋王」吧！如何？是不是感到非常的驕傲呢？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "呃……好像是很驕傲。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（但好像有哪裡怪怪的？）"));
		}
		
		else {
			// Default whenever neither one-time branch applies, including every visit after both
			// have played.
			yield return StartCoroutine(GameTalk.WaitTalkMsg(2518, "你覺得#迦#蘭多怎麼樣？？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(2518, "有沒有感覺他像是個和藹可親的大哥哥？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(2518, "還是說，你對他的感覺更複雜？"));
		}
		
		GameTalk.StartTalk(false);			
		yield return null;
	}

	public IEnumerator DoRangeTalk(){
		yield return null;
	}
	
}
