/*
 * Plays speaker 536's conversation by choosing one block from a chain of flag ranges (1051, 1151,
 * 1201, 1451, 1452, 1455, 1605, 1802, 1953, 2051) between GameTalk.StartTalk(true) and
 * StartTalk(false). Two blocks also bring in role 622. Before each of their exchanges,
 * GameTalk.FaceRoleDir turns the next speaker toward the other one. The lines are awaited one by
 * one, so each turn comes before its line.
 */
using UnityEngine;
using System.Collections;

public class Talk536 : MonoBehaviour {
	public IEnumerator DoTalk() {  
		//-->DO NOT DELETE !!
		//建立一個對話
		GameTalk.StartTalk(true);			//開始對話
		
		//旗標536.0(第一次找謀成遷)
		if (!GameTalk.GetFlag(1051)){
  		//-->DO NOT DELETE !!
			
			yield return StartCoroutine(GameTalk.WaitTalkMsg(536, "舜華真是越來越不知規矩！一個女兒家，成天追在男人後頭，成甚麼樣子？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(536, "三天兩頭站在家門口，哪有個作姑娘的樣子？莫不是看我老了，管不動她了，咳咳！咳咳！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(536, "我們家雖然不是貴族，可也是有頭有臉的人，居然出了這麼個追著人跑的女孩兒，不叫人笑話嗎？"));
				// The turn is a plain call that is not awaited. It is issued right after the
				// previous message finishes, and DoTalk moves straight on to 622's line.
				GameTalk.FaceRoleDir(622, 536, 300f, 0, 0);		//懷思角色622的方向朝向攤販536			
			yield return StartCoroutine(GameTalk.WaitTalkMsg(622, "爺爺不要生姊姊的氣了，爺爺生氣會咳嗽，懷思不要爺爺咳嗽！"));
				// Turning 536 back toward 622 before the reply keeps the pair facing each other
				// across the exchange.
				GameTalk.FaceRoleDir(536, 622, 300f, 0, 0);		//攤販536的方向朝向懷思角色622	
			yield return StartCoroutine(GameTalk.WaitTalkMsg(536, "好，爺爺不生氣。只有乖懷思還聽我的話，不像你姊姊，成天就知道往外跑！"));
		}
		//旗標536.1(第一次找謀成遷)
		else if (GameTalk.GetFlag(1051) && (! GameTalk.GetFlag(1151)) ){
		//-->DO NOT DELETE !!
				
			yield return StartCoroutine(GameTalk.WaitTalkMsg(536, "我真想找個門當戶對的人家，就這麼把舜華嫁過去，可怎麼就是說不成！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(536, "親事當然說不成！看舜華追在別的男人後頭的這副模樣，哪個人家會想跟她結親？"));
		}
		//旗標536.2(第一次找謀成遷 謀之字成功) 
		else if (GameTalk.GetFlag(1151) && (! GameTalk.GetFlag(1201)) ){
		//-->DO NOT DELETE !!
				
			yield return StartCoroutine(GameTalk.WaitTalkMsg(536, "要不是舜華她阿父阿娘走得早，憑她阿父的本事，加上我的財力，我們早就是貴族了！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(536, "若非身分差了人家一截，怕舜華受了委屈，要嫁那大公子也不是不行，只是憑我們的出身，難不成嫁過去作妾嗎？"));
		}	
		//旗標536.3(第一次找謀成遷 天凌戈第一擊成) 
		else if (GameTalk.GetFlag(1201) && (! GameTalk.GetFlag(1451)) ){
		//-->DO NOT DELETE !!
				
			yield return StartCoroutine(GameTalk.WaitTalkMsg(536, "哎，看舜華這樣下去，可越來越不成話啦！難道我真得放下老臉，去求鳳大夫讓他倆結親麼？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(536, "咳咳，便是鳳大夫不管出身，讓舜華當大公子的正妻，可那些愛生事的人，又怎會不笑話舜華的平民身分哪！"));
		}
		//旗標536.4(第一次找謀成遷 天凌戈第一擊成 天凌戈第二擊成) 
		else if ( GameTalk.GetFlag(1451) && (! GameTalk.GetFlag(1452)) ){
		//-->DO NOT DELETE !!
				
			yield return StartCoroutine(GameTalk.WaitTalkMsg(536, "跟鳳大夫有關的人們，都被抓去問話了……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(536, "要不是我們家與他們家還沒正式結親，我們可能也無法免於訊問……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "問話！？到底發生了甚麼事？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(536, "唔？你是誰？怎麼隨便闖進別人家裡來？"));
		} 
		//旗標536.5(第一次找謀成遷 因黜之計成 與殷憂分開) 
		else if ( GameTalk.GetFlag(1452) && (! GameTalk.GetFlag(1455)) ) {
		//-->DO NOT DELETE !! 

			yield return StartCoroutine(GameTalk.WaitTalkMsg(536, "跟鳳大夫有關的人們，都被抓去問話了……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(536, "要不是我們家與他們家還沒正式結親，我們可能也無法免於訊問……"));
		} 
		//旗標536.6(第一次找謀成遷 天凌戈第一擊成 天凌戈第二擊成) 
		else if ( GameTalk.GetFlag(1455) && (! GameTalk.GetFlag(1605)) ) {
		//-->DO NOT DELETE !!
				
			yield return StartCoroutine(GameTalk.WaitTalkMsg(536, "照說鳳大夫也算是個好臣子，怎麼會有周兵來城裡拿他們父子？這到底是出了甚麼事？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(536, "哎，他們父子出了事不打緊，可我家舜華為了大公子，這陣子不吃不睡，再這麼著，恐怕身子吃不消啊！"));
		}
		//旗標536.7(商天下成) 
		else if ( GameTalk.GetFlag(1605) && (! GameTalk.GetFlag(1802))  ) {
		//-->DO NOT DELETE !!
				
			yield return StartCoroutine(GameTalk.WaitTalkMsg(536, "咳咳，舜華這丫頭也真傻！老是不吃不睡的，就算大公子回來了，她還能拖著身子嫁過去不成？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(536, "咳咳，舜華如此不愛惜身子，莫不是要我這白髮蒼蒼的老頭，送她……？唉……"));
		}
		//旗標536.8(商天下成  士族之勢成) 
		else if ( GameTalk.GetFlag(1802) && (! GameTalk.GetFlag(1953))  ) {
		//-->DO NOT DELETE !!
				
			yield return StartCoroutine(GameTalk.WaitTalkMsg(536, "舜華這不孝的丫頭，竟然讓我這老頭送她……入土……唉……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(536, "一個一個都走得比我還早，這叫我這老頭心裡怎麼受得住啊……唉……"));
				GameTalk.FaceRoleDir(622, 536, 300f, 0, 0);		//懷思角色622的方向朝向攤販536
			yield return StartCoroutine(GameTalk.WaitTalkMsg(622, "爺爺不要難過，爺爺還有懷思，懷思會跟爺爺一起……"));
				GameTalk.FaceRoleDir(536, 622, 300f, 0, 0);		//攤販536的方向朝向懷思角色622
			yield return StartCoroutine(GameTalk.WaitTalkMsg(536, "是啊！爺爺還有懷思，唉……爺爺只有你了……"));
		}
		//旗標536.9(第一次找謀成遷 周軍臨商成 ) 
		else if ( GameTalk.GetFlag(1953) && (! GameTalk.GetFlag(2051)) ) {
		//-->DO NOT DELETE !!
				
			yield return StartCoroutine(GameTalk.WaitTalkMsg(536, "本來是舜華、懷思跟我三個人……眼下只剩我跟懷思爺孫倆了……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(536, "好在還有懷思……沒把懷思好好拉拔大，我可不能就這麼去見先祖了。我得把一身本事，都教給懷思不可！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(536, "盼望先祖保佑，讓懷思能晉身貴族，娶個合心意的女孩兒。千萬別像舜華那樣……年紀輕輕就走了……"));
		}
		//旗標536.10 (周軍臨商成 ) 
		else if ( GameTalk.GetFlag(2051) ) {
		//-->DO NOT DELETE !!
				
			yield return StartCoroutine(GameTalk.WaitTalkMsg(536, "聽說朝歌已經淪陷了，過不多久就會打到奄國來罷？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(536, "我可得準備準備，把懷思帶到蒲姑去避禍才是。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(536, "只是舜華那丫頭……唉……帶不走了……"));
		}


  		//-->DO NOT DELETE !!
		GameTalk.StartTalk(false);		//結束對話
		
		// Every branch falls through to StartTalk(false) and this one-frame wait. Because each
		// range's upper flag is the next range's lower flag, some branch always matches.
		yield return null;
	}
	
	//副程式(以最高權限進行之對話)
	public IEnumerator DoRangeTalk() {
		//-->DO NOT DELETE !!
		yield return null;
	}

}
