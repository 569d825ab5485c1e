/*
 * Plays one conversation with speaker 533 by picking a single block of lines from a chain of
 * story-flag tests. DoTalk opens the talk with GameTalk.StartTalk(true) and tests flags 1051,
 * 1201, 1451, 1455, 1605, 1802, 1953 and 2051 in that order. The first block whose range holds is
 * played, and every path then ends at StartTalk(false). Each message is awaited through a nested
 * coroutine, so lines appear strictly one after another. DoRangeTalk only waits one frame.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// The nested StartCoroutine calls are started on this component, so the talk runs on its
/// GameObject; deactivating that object mid-talk stops the sequence before StartTalk(false) is
/// reached.
/// </summary>
public class Talk533 : MonoBehaviour {
	public IEnumerator DoTalk() {  
		//-->DO NOT DELETE !!
		//建立一個對話
		GameTalk.StartTalk(true);			//開始對話
		
		//旗標533.0(第一次找謀成遷)
		if (!GameTalk.GetFlag(1051)){
  		//-->DO NOT DELETE !!
			
			yield return StartCoroutine(GameTalk.WaitTalkMsg(533, "#天凌，你來啦？怎麼想到來看遷叔叔？"));
			// This first block plays whenever flag 1051 is off, whatever later flags are set,
			// because it is tested first.
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "我……突然想到了……就……（總不能說，我是順路經過……）"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(533, "小輩們就數你跟天寅最乖！時時來看我，沒把我這老頭給忘了……"));
		}
		//旗標533.1(第一次找謀成遷)
		else if (GameTalk.GetFlag(1051) && (! GameTalk.GetFlag(1201)) ){
		//-->DO NOT DELETE !!
				
			yield return StartCoroutine(GameTalk.WaitTalkMsg(533, "#天凌，我聽說上回祭典有妖物作祟，可是真的？最後是誰收拾妖物的？"));
			// Each later test pairs a flag that is on with the next one that is off. Once the
			// earlier branches have failed, the "on" half already holds, so this branch in effect
			// checks only that 1201 is still off.
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "遷叔叔不知道嗎？收拾妖物的就是我啊。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(533, "喔！不錯不錯，果然是你子囂師父的得意弟子，一出手就是不凡。"));
		}
		//旗標533.2(第一次找謀成遷 子囂魂劍招成)
		else if (GameTalk.GetFlag(1201) && (! GameTalk.GetFlag(1451)) ){
		//-->DO NOT DELETE !!
				
			yield return StartCoroutine(GameTalk.WaitTalkMsg(533, "#天凌啊！你要知道，你子囂師父是難得的高手，有他為師，你可要好好跟著學劍術才行！"));
			// Yielding the Coroutine returned by StartCoroutine makes DoTalk wait until
			// WaitTalkMsg finishes, so reordering or removing a line directly changes the spoken
			// order.
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "我知道師父很厲害，可他在奄國似乎沒甚麼名聲耶？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(533, "沒有名聲？呵！想當年……要沒你子囂師父，商人劍術可早失傳啦，這你聽過沒有？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "沒有！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(533, "甚麼？這你都不知道？也罷！他不把名聲當回事，我也別學著庸俗了……"));
		}
		else if ( GameTalk.GetFlag(1451) && (! GameTalk.GetFlag(1455)) ){
		}
		//旗標533.3(第一次找謀成遷 天凌戈第一擊成) 
		else if ( GameTalk.GetFlag(1455) && (! GameTalk.GetFlag(1605)) ){
		//-->DO NOT DELETE !!
			
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "遷叔叔，好久不見……"));
			// With 1451 on and 1455 off, an earlier branch matches that holds no lines, and the
			// talk then opens and closes with no message. This block therefore needs 1455 on and
			// 1605 off.
			yield return StartCoroutine(GameTalk.WaitTalkMsg(533, "#天凌好孩兒，你替遷叔叔看看這竹簡上寫甚麼……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "是……這……遷叔叔，這可是周國來的書信？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(533, "沒錯，是周國來的，怎麼啦？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "這書信好在是問候您日常起居，要不，您可要背上通敵的罪名！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(533, "我一把老骨頭了，能通甚麼敵啊？跟周國友人往來，也能稱上叛國？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "……遷叔叔，我不多說了，你自己小心就是。"));
		}
		//旗標533.4(第一次找謀成遷 天凌戈第一擊成 天凌戈第二擊成) 
		else if ( GameTalk.GetFlag(1605) && (! GameTalk.GetFlag(1802)) ) {
		//-->DO NOT DELETE !!
			
			yield return StartCoroutine(GameTalk.WaitTalkMsg(533, "#天凌，你說說，商人是不是都是好人，連一個壞心的也沒有？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "那當然不是，商人有好也有壞的。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(533, "嗯……那麼周人呢？是每個都該殺嗎？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "不是……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(533, "好！你只需記得今日之事，以後若有適宜的時機，我再跟你說說以前種種。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（遷叔叔想告訴我甚麼呢……）"));
		}
		//旗標533.5(第一次找謀成遷 商天下成) 
		else if ( GameTalk.GetFlag(1802) && (! GameTalk.GetFlag(1953))  ) {
		//-->DO NOT DELETE !!
			
			yield return StartCoroutine(GameTalk.WaitTalkMsg(533, "#天凌，我跟你說個以前的故事可好？"));
			// This range opens at flag 1802 and closes at 1953, and it is the longest block: all
			// ten messages must finish before StartTalk(false) runs.
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "您想說就說吧，遷叔叔。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(533, "二十多年前，我在朝歌學習駕馭之術。因為年少離家，跟許多從遠地來的師兄弟，結下了深厚交情……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(533, "後來，商周日趨分裂，我回到奄國，其他師兄弟也各歸屬地，均為家國效命……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(533, "其中難免有與師兄弟屬國交戰的時候，但我與他們揭過國仇，仍如往常。我問心無愧，才不管是否背上通敵罪名，照樣與他們聯絡。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "原來是這樣……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(533, "那時數位好友，彼此意氣相投、肝膽相照，是何等快意！但經過大戰、又過了這些年，也只剩三人了……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "遷叔叔，你說的是哪三人？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(533, "其中一人，便是與我互通書信的周人；第二位就是我；第三位我日後再跟你說。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "是……"));
		}
		//旗標533.6(第一次找謀成遷 商天下成  士族之勢成) 
		else if ( GameTalk.GetFlag(1953) && (! GameTalk.GetFlag(2051))  ) {
		//-->DO NOT DELETE !!
			
			yield return StartCoroutine(GameTalk.WaitTalkMsg(533, "#天凌，我跟你阿父雖都想復興商室，可對周人，卻並無仇恨之心……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "嗯……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(533, "若能重頭來過，我情願商周之間絕無爭鬥……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "絕無爭鬥？太難了……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(533, "我們欺壓了周人……逼得周人來報仇……我們又為了死傷的親友……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(533, "#天凌啊，子祿對周人舉兵，可是真的？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "是，殷侯大人已經舉兵了。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(533, "唉……好不容易平息了……又要再動干戈……這是何苦呢？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "遷叔叔，這都是為了復興大商啊！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(533, "呵！周人說要報仇，我們說要復商，到頭來，死的不都是兩國子弟，仇又幾時能解？"));
		}
		//旗標533.7(第一次找謀成遷 周軍臨商成 ) 
		else if ( GameTalk.GetFlag(2051) ) {
		//-->DO NOT DELETE !!
        			
			yield return StartCoroutine(GameTalk.WaitTalkMsg(533, "#天凌，這次又讓周人打下朝歌了……又白白葬送商周兩國的年輕兵士……"));
			// The last test has no upper flag, so once 2051 is on this block plays on every later
			// visit.
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(533, "兩國都一樣……為了甚麼家國之恨……老是打來打去……如今先死了一批年輕人……往後，死的人又要更多了……"));
		}


  		//-->DO NOT DELETE !!
		GameTalk.StartTalk(false);		//結束對話
		
		// Runs after StartTalk(false) on every path, including the branch with no lines, and waits
		// one frame before the coroutine ends.
		yield return null;
	}
	
	//副程式(以最高權限進行之對話)
	public IEnumerator DoRangeTalk() {
		//-->DO NOT DELETE !!
		yield return null;
	}

}
