/*
 * Plays speaker 534's conversation. After GameTalk.StartTalk(true), flags 1051, 1151, 1201, 1451,
 * 1455, 1605, 1802, 1953 and 2051 are tested in order, and the first matching range picks which
 * lines are spoken. StartTalk(false) then closes the talk, and each line is awaited before the
 * next one starts.
 */
using UnityEngine;
using System.Collections;

public class Talk534 : MonoBehaviour {
	/// <summary>
	/// Must be run as a coroutine on an active component, since the nested StartCoroutine calls are
	/// started on this MonoBehaviour.
	/// </summary>
	public IEnumerator DoTalk() {  
		//-->DO NOT DELETE !!
		//建立一個對話
		GameTalk.StartTalk(true);			//開始對話
		
		//旗標534.0(找到饞軟)
		if (!GameTalk.GetFlag(1051)){
  		//-->DO NOT DELETE !!
			
			yield return StartCoroutine(GameTalk.WaitTalkMsg(534, "我聽說奄國燒炙之技四方聞名，便趕了好多路程來這，就是為了要嚐嚐炙肉的美味。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(534, "我嚐過炙羊肉了，但不知是不是因為奄國人不常吃羊，這羊肉味道不過爾爾。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(534, "羊肉吃過了，我該嚐嚐別種肉的滋味才是。"));
		}
		//旗標534.1(找到迎鷙)
		else if (GameTalk.GetFlag(1051) && (! GameTalk.GetFlag(1151)) ){
		//-->DO NOT DELETE !!

			yield return StartCoroutine(GameTalk.WaitTalkMsg(534, "我嚐過炙牛肉了，這牛肉味道可真好啊。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(534, "牛肉吃過了，我該嚐嚐別種肉的滋味才是，不過這牛肉，我真想再吃一次。"));
		}
		//旗標534.2(找到盎青) 
		else if (GameTalk.GetFlag(1151) && (! GameTalk.GetFlag(1201)) ){
		//-->DO NOT DELETE !!

			yield return StartCoroutine(GameTalk.WaitTalkMsg(534, "原來炙魚竟有這番滋味，我以前可白白錯過美食囉。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(534, "不過是加了些鹽，魚肉就有如此美味，奄國的燒炙之技果然不可小覷。"));
		}
		//旗標534.3(天凌戈第一擊成) 
		else if (GameTalk.GetFlag(1201) && (! GameTalk.GetFlag(1451)) ){
		//-->DO NOT DELETE !!

			yield return StartCoroutine(GameTalk.WaitTalkMsg(534, "我以為炙豚肉隨處可見，沒想到奄國的燒炙豚肉技術，真叫我大開眼界！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(534, "我從未吃過這樣鮮嫩多汁、入口即化的炙豚肉，好吃得叫我怎麼吃也吃不膩啊！"));
		}
		//旗標534.4(天凌戈第一擊成 天凌戈第二擊成) 
		else if (GameTalk.GetFlag(1451) && (! GameTalk.GetFlag(1455)) ){
		//-->DO NOT DELETE !!

			yield return StartCoroutine(GameTalk.WaitTalkMsg(534, "奄國離太山極近，太山山勢雄偉，集清靈之氣，所生長的野雉也與其他地方不同。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(534, "這野雉肉質細滑，柔軟卻仍帶嚼勁，兼有一股松果清香，真是難得的上品啊！"));
		}
		//旗標534.5(偵伺鼬之技成)
		else if (GameTalk.GetFlag(1455) && (! GameTalk.GetFlag(1605)) ){
		//-->DO NOT DELETE !!

			yield return StartCoroutine(GameTalk.WaitTalkMsg(534, "不知肉羹原產自何地……不過憑仗著食材鮮美，奄國的肉羹比起其他地方，可又美味得多了！"));
		}
		//旗標534.6(第一次找螣成 商天下成) 
		else if (GameTalk.GetFlag(1605) && (! GameTalk.GetFlag(1802)) ){
		//-->DO NOT DELETE !!

			yield return StartCoroutine(GameTalk.WaitTalkMsg(534, "我來奄國之前，便聽說過炙野兔的滋味有多好了，但不親口嚐過，還真是想不出這野兔的味道啊！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(534, "這野兔想必是在太山上跑慣了的，肉質帶有絲絲松果清香，不油不膩，真是我所吃過最好吃的兔肉啊！"));
		}
		//旗標534.7(商天下成  士族之勢成) 
		else if (GameTalk.GetFlag(1802) && (! GameTalk.GetFlag(1953)) ){
		//-->DO NOT DELETE !!

			yield return StartCoroutine(GameTalk.WaitTalkMsg(534, "這些雖是自家養的鵪鶉，但肉質仍是如此鮮美……我要沒弄錯，這也是加了不少松果，才有如此爽口的風味。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(534, "我看這肉質緊實，定也在外野放過一陣子，才能有這樣的勁道。"));
		}
		//旗標534.8(士族之勢成) 
		else if (GameTalk.GetFlag(1953) && (! GameTalk.GetFlag(2051)) ){
		//-->DO NOT DELETE !!

			yield return StartCoroutine(GameTalk.WaitTalkMsg(534, "這奄國獨產的粟米，用來煮粥，湯汁濃稠、清香爽口，可真是在別處吃不到的啊！"));
			// This is the only line in this file spoken by id -1 rather than 534.
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（……這人怎麼老是講吃的？說不膩嗎？）"));
		}
		//旗標534.9 (周軍臨商成 ) 
		else if (GameTalk.GetFlag(2051)) {
		//-->DO NOT DELETE !!

			yield return StartCoroutine(GameTalk.WaitTalkMsg(534, "奄國食物真是太美味了……要不是這裡越來越危險，我真想在此終老……哪都不想去了……"));
		}


  		//-->DO NOT DELETE !!
		GameTalk.StartTalk(false);		//結束對話
		
		// Every branch reaches this after StartTalk(false), so the coroutine ends one frame after
		// the talk closes.
		yield return null;
	}
	
	//副程式(以最高權限進行之對話)
	public IEnumerator DoRangeTalk() {
		//-->DO NOT DELETE !!
		yield return null;
	}

}
