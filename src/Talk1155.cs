using UnityEngine;
using System.Collections;

public class Talk1155 : MonoBehaviour {

	public IEnumerator DoTalk () {
		GameTalk.StartTalk(true);
		
		// This is the longest set here: nine lines, switching to id -1 for the question lines.
		if(!GameTalk.GetFlag(1654)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1155, "從四年前開始，每回祭典我都看到一個奇怪的人。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "奇怪的人？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1155, "欸，說他奇怪或許太過，總之，他光是有祭典必到，就讓我們大大失了面子。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "為什麼？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1155, "這年頭誰還會那樣頻繁地參加祭典？這一比之下，誰還比得過他呢？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1155, "……而且，說起那個人，我大膽地說一句：他或許是周人也未可知！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "為什麼？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1155, "他說話有股口音。況且朝歌雖大，全部的人我也算都見過了，就從未在平常時候看到那個人！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1155, "雖說他不是這兒人，可承蒙他的熱忱，我參與祭典時，也格外用心，越來越覺得自己與神靈更加接近了！"));
		}
		else if(GameTalk.GetFlag(1654) && !GameTalk.GetFlag(1758)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1155, "那個喜歡參加祭典的怪人，對於祭典的各項細節，都會一一問清楚，這點十分奇怪。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "怎麼奇怪了？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1155, "他連一些我們習以為常的事情，也彷彿是從未看過一般！我想他定是別國人，決不會是出身商國！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1155, "我想了很久，覺得他可能是哪裡的貴族……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "你覺得他是貴族？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1155, "是啊，他談吐有禮，舉止謙恭，有些地方做得比好些貞人還仔細，我看他定是貴族無疑！"));
		}
		else if(GameTalk.GetFlag(1758) && !GameTalk.GetFlag(1951)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1155, "說也奇怪，我已經有好一陣子沒見到那個喜歡參加祭典的怪人了……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "怪了，他不是有祭典必參加嗎？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1155, "照理說是這樣，可是這陣子小祭典不少，他卻好久都沒出現了……"));
		}
		else if(GameTalk.GetFlag(1951)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1155, "如今商周開戰之後，那個喜歡參加祭典的人還能活著嗎？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "為什麼不能活著？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1155, "他身為貴族，哪有不參戰的道理？可他又那般文雅和氣，我怎麼看，都不覺得他是打仗的料啊！"));
		}
		
		GameTalk.StartTalk(false);
		yield return null;
		
	}
	
	
	public IEnumerator DoRangeTalk () {

		yield return null;

	}
}
