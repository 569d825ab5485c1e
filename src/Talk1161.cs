using UnityEngine;
using System.Collections;

public class Talk1161 : MonoBehaviour {

	public IEnumerator DoTalk () {
		GameTalk.StartTalk(true);
		
		// With 1758 clear this set plays whatever 1951 holds, since it is tested first.
		if(!GameTalk.GetFlag(1758)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1161, "我走過不少地方，奄國、蒲姑，要我說哪個地方姑娘最美……我看還是朝歌！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1161, "奄國姑娘限於民風，穿著打扮雖與朝歌差不了多少，可舉手投足的風情，就遠遠遜色了。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1161, "蒲姑姑娘待的地方不夠繁榮，要想有好的衣裳就不容易了，這沒了裝扮，要美也難！"));
		}
		else if(GameTalk.GetFlag(1758) && !GameTalk.GetFlag(1951)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1161, "朝歌姑娘既是生在繁華之地，要衣裳有衣裳，要首飾有首飾，裝扮起來，自然勝過了別處。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1161, "朝歌姑娘又多半見多識廣，自然多了些勾人的手段，那眉目之間的無限風情，真是叫人魂魄都飛了，叫我死都離不了她們。"));
		}
		else if(GameTalk.GetFlag(1951)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1161, "趁著這次開戰，大家心慌意亂，我一定要說服一個姑娘跟我一起走！"));
		}
		
		GameTalk.StartTalk(false);
		// Waits one more frame after talk mode is switched off before the coroutine ends.
		yield return null;
		
	}
	
	
	public IEnumerator DoRangeTalk () {

		yield return null;

	}
}
