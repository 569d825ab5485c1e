using UnityEngine;
using System.Collections;

public class Talk1156 : MonoBehaviour {

	public IEnumerator DoTalk () {
		GameTalk.StartTalk(true);
		
		// Example: with no flags set, this first test passes and the later branches are skipped.
		if(!GameTalk.GetFlag(1654)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1156, "我們商人最常用的就是酒！舉凡祭祀、飲用，沒一個不跟酒有關！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1156, "我們都是用煮熟的穀物，加上酒種，做成各種酒的酒底，之後再加以變化。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1156, "拿果酒來說，就是在酒之中，加入果汁、果實，以增添酒的香氣跟甜味。"));
		}
		else if(GameTalk.GetFlag(1654) && !GameTalk.GetFlag(1758)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1156, "我們商人最常用的就是酒！舉凡祭祀、飲用，沒一個不跟酒有關！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1156, "我們都是用煮熟的穀物，加上酒種，做成各種酒的酒底，之後再加以變化。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1156, "例如甜酒，便是在釀酒之時，多些手續變化，增加原有的甜味，便成了甜酒啦！"));
		}
		else if(GameTalk.GetFlag(1758) && !GameTalk.GetFlag(1951)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1156, "我們商人最常用的就是酒！舉凡祭祀、飲用，沒一個不跟酒有關！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1156, "我們都是用煮熟的穀物，加上酒種，做成各種酒的酒底，之後再加以變化。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1156, "像黃酒，是以釀酒的榖種為變化，用黍米、玉米、小米、小麥，蒸熟再釀，就成了黃酒。"));
		}
		else if(GameTalk.GetFlag(1951)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1156, "我們商人最常用的就是酒！舉凡祭祀、飲用，沒一個不跟酒有關！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1156, "我們都是用煮熟的穀物，加上酒種，做成各種酒的酒底，之後再加以變化。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1156, "如高粱，就是蒸熟再釀，釀成的酒純淨透白，隱隱有股香味與甜味，真是極品佳釀啊！"));
		}
		
		// Talk mode is switched off only after the third line.
		GameTalk.StartTalk(false);
		yield return null;
		
	}
	
	
	public IEnumerator DoRangeTalk () {

		yield return null;

	}
}
