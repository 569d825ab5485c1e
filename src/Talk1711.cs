/*
 * Plays the same conversation as Talk1710, here attached to speaker 1711, so either NPC runs
 * identical dialogue and sets identical flags. The branch comes from flags 1953 and 2001: the
 * first branch sets 4816 and the second sets 4817, and Talk1712 reads 4816. Edits here need
 * matching edits in Talk1710, or the two NPCs will behave differently.
 */
using UnityEngine;
using System.Collections;

public class Talk1711 : MonoBehaviour {
	public IEnumerator DoTalk () {
		GameTalk.StartTalk(true);
		
		// With both 1953 and 2001 on, this test fails because it needs 2001 off, so the second
		// branch plays. With neither flag on, only the StartTalk pair runs.
		if (GameTalk.GetFlag(1953) && !GameTalk.GetFlag(2001)) {
			GameTalk.FlagON(4816);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1710, "你聽說了嗎？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1711, "啥事？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1710, "就是隔壁帳篷小陳那事啊！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1711, "什麼？什麼？那傢伙不是成天嚷嚷著打完戰就要回鄉納妾了嗎？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1710, "看來你還不知道啊……小陳前幾天走啦！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1711, "走啦？去哪了？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1710, "你犯傻啦！走了就是死了！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1711, "所以那傳言是真的嗎？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1710, "看來是真的沒錯。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "什麼傳言？"));
			GameTalk.FaceRoleDir(1710, -1, 250, 195, 194);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1710, "啊！#鳳大夫您好，是這樣子的，咱軍營裡都流傳著，若是成天嚷嚷著要回鄉娶妻納妾的，都會在過幾天後戰死沙場啊！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "哪有這回事！"));
			// Mirrors the earlier turn of 1710, so each speaker faces -1 just before its own line.
			GameTalk.FaceRoleDir(1711, -1, 250, 195, 194);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1711, "是真的啊！#鳳大夫，不管是隔壁帳篷的小陳還是咱們這的老楊都是這樣啊！一個要回鄉納妾、一個要回鄉娶妻，結果都……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "別胡說了……（真是無稽之談。）"));
			// Restores fixed headings, -90 for 1710 and 90 for 1711, once the exchange with -1 is
			// over.
			GameTalk.SetRoleDir(1710, -90, 195, 194);
			GameTalk.SetRoleDir(1711, 90, 195, 194);
		} else if (GameTalk.GetFlag(2001)) {
			GameTalk.FlagON(4817);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1711, "欸？你在家排行老幾啊？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1710, "老二啊！我上頭還有個哥哥呢～"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1711, "這樣啊……這樣就好。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1710, "甚麼這樣就好？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1711, "你沒聽說嗎？隔壁帳篷有個傳言吶～據說身為家中長子戰死沙場、為國捐軀的比例，都比其他人來得高啊！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1710, "這胡扯的吧？而且哪來的憑據啊？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1711, "是真的啊！喏～你看看咱篷裡的、還有隔壁帳篷裡的都是這個樣子，所以身為長子還是小心為妙啊……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "……（難道哥哥也是因為這樣……不、不可能的！）"));
		}
		
		GameTalk.StartTalk(false);
		yield return null;
	}
	
	public IEnumerator DoRangeTalk () {
		yield return null;
	}
}
