using UnityEngine;
using System.Collections;

public class Talk1152 : MonoBehaviour {

	public IEnumerator DoTalk () {
		GameTalk.StartTalk(true);
		
		if(!GameTalk.GetFlag(1654)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1152, "本小店最出名的便是賣酒，您要找好酒，來咱們這兒就對啦！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1152, "本小店的果兒香，遠近知名，最是香甜醇厚了。要不要嚐嚐味道？"));
		}
		else if(GameTalk.GetFlag(1654) && !GameTalk.GetFlag(1758)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1152, "本小店最知名的果兒香，您要陳釀還是新醅都有！又香又夠味！別處可買不到喔！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1152, "本小店的酒全是用上好的鮮果釀的，可不像別間店拿爛果子充數！好不好一嚐便知。"));
		}
		else if(GameTalk.GetFlag(1758) && !GameTalk.GetFlag(1951)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1152, "不是我說啊，本小店的果兒香，可是人稱朝歌最知名的好酒，連殷侯大人都愛喝得很呢。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1152, "咱們這兒的酒人人都搶著要，一出新釀，不多久就給買光了！"));
		}
		else if(GameTalk.GetFlag(1951)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1152, "今兒個店裡的酒快賣完啦，不過果兒香倒還有一些！您要不要來上一壺？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1152, "今早一開店門，就來了個老人家，差點把我的酒給買光了！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1152, "呵呵～那老人家真是厲害，看他氣也不喘，一會兒就把店裡的酒喝了個七七八八！"));
			// This is the same wait-per-line call as the others; only the first argument passed to
			// WaitTalkMsg differs.
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（該不會是……）"));
		}
		
		GameTalk.StartTalk(false);
		yield return null;
		
	}
	
	
	public IEnumerator DoRangeTalk () {

		yield return null;

	}
}
