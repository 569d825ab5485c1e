/*
 * Plays a fixed conversation between roles 1909 and 1910, with lines from speaker 1 mixed in. Each
 * line is awaited as a nested coroutine, so the next one starts only after the previous message
 * finishes. No flags are read or set, so the whole scene replays on every visit; DoRangeTalk only
 * yields.
 */
using UnityEngine;
using System.Collections;

public class Talk1910 : MonoBehaviour {
	public Talk1910() {}
	public IEnumerator DoTalk() {
		GameTalk.StartTalk(true);
		// The class is named after 1910, but this first line belongs to role 1909; the id passed
		// to WaitTalkMsg decides who speaks, not the class name.
		yield return StartCoroutine( GameTalk.WaitTalkMsg(1909, "你聽說了嗎？") );
		yield return StartCoroutine( GameTalk.WaitTalkMsg(1910, "啥事？") );
		yield return StartCoroutine( GameTalk.WaitTalkMsg(1909, "就是隔壁帳篷小陳那事啊！") );
		yield return StartCoroutine( GameTalk.WaitTalkMsg(1910, "什麼？什麼？那傢伙不是成天嚷嚷著打完戰就要回鄉納妾了嗎？") );
		yield return StartCoroutine( GameTalk.WaitTalkMsg(1909, "看來你還不知道啊……小陳前幾天走啦！") );
		yield return StartCoroutine( GameTalk.WaitTalkMsg(1910, "走啦？去哪了？") );
		yield return StartCoroutine( GameTalk.WaitTalkMsg(1909, "你犯傻啦！走了就是死了！") );
		yield return StartCoroutine( GameTalk.WaitTalkMsg(1910, "所以那傳言是真的嗎？") );
		yield return StartCoroutine( GameTalk.WaitTalkMsg(1909, "看來是真的沒錯。") );
		// Speaker 1 joins here and speaks again at three later points.
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "什麼傳言？"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1909, "啊！鳳大夫您好，是這樣子的，咱軍營裡都流傳著，若是成天嚷嚷著要回鄉娶妻納妾的，都會在過幾天戰死沙場啊！"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "哪有這回事！"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1910, "是真的啊！鳳大夫，不管是隔壁帳篷的小陳還是咱們這的老楊都是這樣啊！一個要回鄉納妾、一個要回鄉娶妻，結果都……"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "別胡說了……（真是無稽之談。）"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1910, "欸？你在家排行老幾啊？"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1909, "老二啊！我上頭還有個哥哥呢～"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1910, "這樣啊……這樣就好。"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1909, "甚麼這樣就好？"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1910, "你沒聽說嗎？隔壁帳篷有個傳言吶～據說身為家中長子戰死沙場、為國捐軀的比例，都比其他人來的高啊！"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1909, "這胡扯的吧？而且哪來的憑據啊？"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1910, "是真的啊！喏～你看看咱篷裡的、還有隔壁帳篷裡的都是這個樣子，所以身為長子還是小心為妙啊……"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "……（難道哥哥也是因為這樣……不、不可能的！）"));
		// The method has no branches, so every run reaches this close.
		GameTalk.StartTalk(false);
		yield return null;
	}
	public IEnumerator DoRangeTalk() {
		// 碰觸範圍時的對話
		yield return null;
	}
}
