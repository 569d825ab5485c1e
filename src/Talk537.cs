/*
 * Plays speaker 537's conversation by picking one block from flag ranges 1051, 1151, 1201, 1451,
 * 1802, 1953 and 2051, framed by GameTalk.StartTalk(true) and StartTalk(false). The 1802-to-1953
 * block is the only place here that changes a flag. It checks flag 4148, plays a long account
 * while that flag is off, and turns 4148 on at the end, so later visits in that range play a
 * shorter follow-up instead.
 */
using UnityEngine;
using System.Collections;

public class Talk537 : MonoBehaviour {
	/// <summary>
	/// The ranges are contiguous from 1051 up to 2051, so exactly one block runs per call.
	/// </summary>
	public IEnumerator DoTalk() {  
		//-->DO NOT DELETE !!
		//建立一個對話
		GameTalk.StartTalk(true);			//開始對話
		
		//旗標537.0(第一次找謀成遷)
		if (!GameTalk.GetFlag(1051)){
  		//-->DO NOT DELETE !!
			
			yield return StartCoroutine(GameTalk.WaitTalkMsg(537, "我曾聽老祝官說，名山皆有靈氣，若是在那上面舉行祭祀，必有所助益。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "原來如此，所以才會在太山舉行祭典啊？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(537, "可不就是為了這個。據老祝官說，這次祭典雖是不大，可莊嚴肅穆，比以往隆重得多。"));
		}
		//旗標537.1(第一次找謀成遷)
		else if (GameTalk.GetFlag(1051) && (! GameTalk.GetFlag(1151)) ){
		//-->DO NOT DELETE !!
				
			yield return StartCoroutine(GameTalk.WaitTalkMsg(537, "我聽老祝官說，這次上面舉行祭祀，居然引來妖物了。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "是引來了沒錯，不過妖物也已經被收拾了。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(537, "可不就是為了名山靈氣？這妖物定是為了趕赴祭典，要吸取比以往強大的靈氣啊！"));
		}
		//旗標537.2(第一次找謀成遷 謀之字成功) 
		else if (GameTalk.GetFlag(1151) && (! GameTalk.GetFlag(1201)) ){
		//-->DO NOT DELETE !!

			yield return StartCoroutine(GameTalk.WaitTalkMsg(537, "我曾聽老一輩的祝官說，有某種神器隱匿在太山，格外易於引來多方精怪。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "甚麼神器？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(537, "我也不知道是甚麼神器。據老祝官說，像是一般尋常可見的銅壺。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（銅壺……難道……？）"));
		}
		//旗標537.3(第一次找謀成遷 天凌戈第一擊成) 
		else if (GameTalk.GetFlag(1201) && (! GameTalk.GetFlag(1451)) ){
		//-->DO NOT DELETE !!

			yield return StartCoroutine(GameTalk.WaitTalkMsg(537, "由於太山的靈秀之氣，讓奄國周遭多有精怪妖物，傳說中的東海鬼女，也是如此。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(537, "那東海鬼女相傳是古代某國王女，與情人相約在東海濱，沒想到被突來的大浪捲走，成了龍王的妻子。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(537, "她不甘情人失約，夜夜在海濱吹奏情人所贈的骨簫，只盼見情人一面。有不少人見了她的美貌，想接近她，卻都不慎被海浪捲去。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "她丈夫龍王不管這事嗎？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(537, "龍王管了，還有這傳說嗎？你別管太多了！"));
		}
		//旗標537.4(第一次找謀成遷 天凌戈第一擊成 天凌戈第二擊成) 
		else if (GameTalk.GetFlag(1451) && (! GameTalk.GetFlag(1802)) ){
		//-->DO NOT DELETE !!

			yield return StartCoroutine(GameTalk.WaitTalkMsg(537, "據祝官大人說，之前有一個九尾妖怪，受神器引誘到太山上。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "九尾妖怪……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(537, "牠受神器吸引，一直想鑽進神器裡，卻不知對妖物而言，神器是會奪取牠們性命的！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "這……這樣啊！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(537, "是的，不知後來那九尾妖怪怎麼了？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "欸……不知道呢……呵呵。"));
		}
		//旗標537.5(第一次找謀成遷 天凌戈第一擊成 天凌戈第二擊成 商天下成) 
		else if (GameTalk.GetFlag(1802) && (! GameTalk.GetFlag(1953)) ){
		//-->DO NOT DELETE !!

            if (!GameTalk.GetFlag(4148)){
			// While 4148 is off, the long account below plays in full.
			yield return StartCoroutine(GameTalk.WaitTalkMsg(537, "據整理祭壇的貞人說，許多年前，在太山頂上發生了一件相當詭異可怖的事。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "甚麼事？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(537, "山頂上發現大量血跡，好像有很多人在那被殺一樣……雖然完全沒發現任何人或獸的屍體……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "不是有句話說，沒屍體就是沒人死嗎？你們就別疑神疑鬼了。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(537, "數年之後，祝官大人因為某些機緣，得閱朝歌密典，才判定那是一種失傳的邪術。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "邪術？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(537, "照密典上說，若要封住或毀去聖潔的神靈，便要在神靈棲身的地方，進行血祭。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(537, "依祝官大人推測，這也許就是昔日封住守護神靈的結界……可不知怎的，結界已讓人發現，還被人給破了！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（啊，難道……）"));
			
				// The flag is set only after every line of the account has been awaited. If the
				// coroutine stops partway, the full account plays again on the next visit.
				if (!GameTalk.GetFlag(4148)){			//武王
					GameTalk.FlagON(4148);				//打開旗標(武王的結界)
				}					

            }else {
			// Reached in the same flag range once 4148 is on, whichever code turned it on.
			yield return StartCoroutine(GameTalk.WaitTalkMsg(537, "聽祝官大人說，還有一件可喜的事……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "甚麼事？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(537, "祝官大人說，只要結界一破，數年之內是不能再重新設置新的結界的。只要不能設置新結界，那麼守護神靈便能再度庇佑大商了。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "嗯……太好了。"));
			}
		}
		//旗標537.6(第一次找謀成遷 商天下成  士族之勢成) 
		else if (GameTalk.GetFlag(1953) && (! GameTalk.GetFlag(2051)) ){
		//-->DO NOT DELETE !!

			yield return StartCoroutine(GameTalk.WaitTalkMsg(537, "聽祝官大人說，殷侯大人已經舉兵向周人宣戰了。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "在這件事上，你們消息倒還蠻靈通的。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(537, "因為殷侯大人傳令，要我們為此天天占卜、禱祝。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(537, "既然守護神靈已被放出，我們這次一定能獲勝無疑！"));
		}
		//旗標537.7 (周軍臨商成 ) 
		else if (GameTalk.GetFlag(2051)) {
		//-->DO NOT DELETE !!

			yield return StartCoroutine(GameTalk.WaitTalkMsg(537, "聽祝官大人說，朝歌又受周人攻陷了……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "是啊……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(537, "據傳聞，守護神靈並未在戰場上出現呢……照祝官大人推測，是因為知道召喚咒語的老祝官們皆已過世，現存咒語也缺漏不全……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "……是這樣嗎？"));
		}


  		//-->DO NOT DELETE !!
		GameTalk.StartTalk(false);		//結束對話
		
		// After StartTalk(false), which every branch reaches, the coroutine waits one frame and
		// ends.
		yield return null;
	}
	
	//副程式(以最高權限進行之對話)
	public IEnumerator DoRangeTalk() {
		//-->DO NOT DELETE !!
		yield return null;
	}

}
