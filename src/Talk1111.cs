/*
 * Plays a monologue for id 1111 from five stages keyed on flags 1654, 1758, 1951 and 1953. It only
 * reads flags, and each line is yielded before the next between StartTalk(true) and
 * StartTalk(false).
 */
using UnityEngine;
using System.Collections;

public class Talk1111 : MonoBehaviour {
	
	//啟動對話
	public IEnumerator DoTalk () {
		GameTalk.StartTalk(true);
		
		// Stages are tested in order and the first match wins. Each test after the first also
		// requires the next stage's flag to be off, so flags set out of order change the result.
		// For example, with 1654 and 1953 on and 1758 off, the second monologue plays.
		if (!GameTalk.GetFlag(1654)) {
			yield return StartCoroutine (GameTalk.WaitTalkMsg (1111, "自從武庚受封殷侯以來，我商人總是要仰周人鼻息……"));		
			yield return StartCoroutine (GameTalk.WaitTalkMsg (1111, "想當年先王何等武功、何等家業，而如今……那武庚絲毫不肖其父，連一絲絲作為也欠奉……"));
			yield return StartCoroutine (GameTalk.WaitTalkMsg (1111, "當年先王力可舉鼎，文采武功，無不服人……可武庚年歲已大，卻一點建樹也無，當真是毀盡其父的光彩……"));
			yield return StartCoroutine (GameTalk.WaitTalkMsg (1111, "如今武庚受周人監視，我看他更加不能有一番作為了……"));
		}
		
		else if (GameTalk.GetFlag(1654)&&!GameTalk.GetFlag(1758)) {			
			yield return StartCoroutine (GameTalk.WaitTalkMsg (1111, "聽人說，周武王之死，與奄侯大大有關係……"));
			yield return StartCoroutine (GameTalk.WaitTalkMsg (1111, "武庚真是不濟，連殺人報仇，還不敢自己出頭去做……"));			
			yield return StartCoroutine (GameTalk.WaitTalkMsg (1111, "雖說殺了周武王，於復商大計沒有多大作用，可也令人出了一口惡氣！"));		
		}
		
		else if (GameTalk.GetFlag(1758)&&!GameTalk.GetFlag(1951)) {
			yield return StartCoroutine (GameTalk.WaitTalkMsg (1111, "聽人說，武庚與管叔頗有交情，但不知他用意為何……"));		
			yield return StartCoroutine (GameTalk.WaitTalkMsg (1111, "若武庚只是曲意應承，討周人歡心，我看先王作鬼也饒不了他！"));
		}
		
		else if (GameTalk.GetFlag(1951)&&!GameTalk.GetFlag(1953)) {
			yield return StartCoroutine (GameTalk.WaitTalkMsg (1111, "據說武庚為了讓復商大業能成，下了不少苦功……原來我都把他想錯了！"));		
			yield return StartCoroutine (GameTalk.WaitTalkMsg (1111, "只是周人武力遠遠超出我商人甚多，武庚有這本事復國嗎？"));
			yield return StartCoroutine (GameTalk.WaitTalkMsg (1111, "若武庚有先王的一半能耐，復國之計定然可成！"));
		}
		
		else if (GameTalk.GetFlag(1953)) {
			yield return StartCoroutine (GameTalk.WaitTalkMsg (1111, "這下跟周人宣戰了，眼前卻一個將才也無，怎不教人擔憂！"));		
			yield return StartCoroutine (GameTalk.WaitTalkMsg (1111, "聽人說，武庚找到一位少年英才，封他作大夫，要輔佐子將軍作戰哪！"));
			yield return StartCoroutine (GameTalk.WaitTalkMsg (1111, "但不知這少年大夫生得甚麼模樣、可是不是真有才幹呢！"));
		}
		
		// The five tests cover every flag state, so every path ends here and switches the talk
		// state off.
		GameTalk.StartTalk(false);
		yield return null;
	}
	
	public IEnumerator DoRangeTalk () {
		yield return null;
	}
}
