/*
 * Plays one conversation picked by story progress flags. DoTalk opens talk mode with
 * GameTalk.StartTalk(true), runs exactly one branch of an if/else-if chain on GameTalk.GetFlag,
 * shows that branch's lines one after another, and then closes talk mode with StartTalk(false).
 * DoRangeTalk only yields a single frame. Both are coroutines, so a caller must start them with
 * StartCoroutine before any line is shown.
 */
using UnityEngine;
using System.Collections;

public class Talk507 : MonoBehaviour
{
	/// <summary>
	/// Whichever branch is chosen, StartTalk(true) runs first and StartTalk(false) runs last, so
	/// talk mode is closed on every normal path and only the lines in between change.
	/// </summary>
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
						  
		// The chain picks the first milestone flag that is still clear. A branch is reached only
		// after every earlier one failed, so its '== true' half already holds. Example: with 1003
		// and 1051 set and 1151 clear, the third branch runs. With every flag through 2051 set,
		// the last branch runs, so exactly one branch always fires.
		if(GameTalk.GetFlag(1003) == false){
			// Yielding the Coroutine that StartCoroutine returns suspends DoTalk until
			// GameTalk.WaitTalkMsg finishes, which keeps the lines in order. The first argument is
			// 507 for this class's own lines and -1 for the others.
			yield return StartCoroutine(GameTalk.WaitTalkMsg(507, "鳳大夫是我所僅見，對小輩最和藹的長者了。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "我阿父一向不吝於教導小輩，他聽你這樣說，一定很歡喜的。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(507, "是啊……對了，我可要快點走，千萬別錯過了這次祭典！"));
		}
		else if(GameTalk.GetFlag(1003) == true && GameTalk.GetFlag(1051) == false){
			yield return StartCoroutine(GameTalk.WaitTalkMsg(507, "真可惜，難得鳳大夫也在太山，可他忙著呢，我總不能貿然去跟他說話。"));
		}
		else if(GameTalk.GetFlag(1051) == true && GameTalk.GetFlag(1151) == false){
			yield return StartCoroutine(GameTalk.WaitTalkMsg(507, "太山之前舉行的祭典，竟然是鳳大夫主持的，可惜我沒能跟他說上幾句話，真讓人遺憾！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "用不著遺憾，總有下次機會……而且是誰跟你說，祭典是我阿父主持的？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(507, "不是鳳大夫主持嗎？喔～聽您這樣說，我就好過多了！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（呵！若是祝官大人聽你這樣說，可要難過了。）"));
		}
		else if(GameTalk.GetFlag(1151) == true && GameTalk.GetFlag(1451) == false){
			yield return StartCoroutine(GameTalk.WaitTalkMsg(507, "據說朝歌一方也聽聞鳳大夫賢能，極力要鳳大夫到朝歌任職呢。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(507, "說起來這也是情理之常，像鳳大夫這樣的賢人，該當與商容、伊尹比肩才是，只待在奄國，不是埋沒了嗎？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(507, "要是我能在鳳大夫身邊，時時聽他訓示、教誨，那該有多好！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "哈哈！聽你這樣一說，我阿父好像還真的滿偉大的！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(507, "是啊，能時時在他身邊的您，真是幸福啊！"));
		}
		else if(GameTalk.GetFlag(1451) == true && GameTalk.GetFlag(1452) == false){
			yield return StartCoroutine(GameTalk.WaitTalkMsg(507, "#鳳……#鳳公子！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "你知道我家發生甚麼事了嗎？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(507, "您……竟然還不知道？您回家過了嗎？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "還沒……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(507, "我……也不好說甚麼。您快回去就知道了……"));
		}
		else if(GameTalk.GetFlag(1452) == true && GameTalk.GetFlag(1455) == false){
			yield return StartCoroutine(GameTalk.WaitTalkMsg(507, "唉……為甚麼這種事會發生在像鳳大夫那麼好的人身上呢……"));
		}
		else if(GameTalk.GetFlag(1455) == true && GameTalk.GetFlag(1802) == false){
			yield return StartCoroutine(GameTalk.WaitTalkMsg(507, "鳳大夫是少有的好人，我想這次周人指控他，一定是場誤會，要不了多久，鳳大夫便會平安歸來的。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(507, "盼他及早回來，讓我們再次聆聽教誨……自從鳳大夫不在奄國，我們這些人便再也沒遇到像他那樣的明師了。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "嗯，我會盡力把阿父救回來的。"));
		}
		else if(GameTalk.GetFlag(1802) == true && GameTalk.GetFlag(1804) == false){
			yield return StartCoroutine(GameTalk.WaitTalkMsg(507, "據說鳳大夫已平安獲釋，這可是真的？就是不知他何時會回來……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(507, "眾人對這消息反應卻一片平和，好似什麼也沒發生……真叫人心寒，難道奄國上下，都把鳳大夫給忘了不成？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "這就是現實啊……"));
		}
		else if(GameTalk.GetFlag(1804) == true && GameTalk.GetFlag(2051) == false){
			yield return StartCoroutine(GameTalk.WaitTalkMsg(507, "怎麼過了許久，鳳大夫還沒回奄國？我們這些小輩可都掛念他得緊哪。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "……殷侯大人很喜愛阿父，因此暫時把他留著了……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(507, "我就知道！鳳大夫是大商少有的人才，殷侯大人真是有慧眼！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（實在無法對他說出口……阿父已經不在的事實……）"));
		}
		else if(GameTalk.GetFlag(2051) == true){
			yield return StartCoroutine(GameTalk.WaitTalkMsg(507, "朝歌如今受周人入侵，鳳大夫可沒事？唉……眼下奄國怕也是危險了，還有何處是安全的呢？"));
		}

		GameTalk.StartTalk(false);
		// After StartTalk(false), waits one more frame before the coroutine ends.
		yield return null;
	}

	public IEnumerator DoRangeTalk()
	{
		yield return null;
	}
}
