/*
 * Selects the lines that role 703 speaks, with replies from speaker 1, from flag ranges checked in
 * order, and awaits each message. The ranges run from flag 1052 through 2051, and within an
 * else-if chain the first match wins. The 1355 range turns on flag 4199, which Talk704 reads to
 * choose its 1501-range conversation. Unlike Talk701 and Talk702, this class has no DoRangeTalk
 * method.
 */
using System.Collections;
using UnityEngine;
public class Talk703 : MonoBehaviour {
	public IEnumerator DoTalk() {
		GameTalk.StartTalk();
		if (GameTalk.GetFlag(1052) && !GameTalk.GetFlag(1155)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(703, "嗚……嗚……阿娘說阿爹就是被這些周人害死的……我好怕……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "別怕！大哥哥會保護妳的。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(703, "真的嗎？說話算話喔！"));
		}
		else if (GameTalk.GetFlag(1155) && !GameTalk.GetFlag(1302)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(703, "自從那些周人來過以後，阿娘就不喜歡讓我跑太遠了……"));
		}
		if (GameTalk.GetFlag(1302) && !GameTalk.GetFlag(1355)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(703, "大哥哥，我跟你說，前幾天有個好帥的哥哥到我們這裡來，但是阿娘卻不讓我多看幾眼……"));
		}
		else if (GameTalk.GetFlag(1355) && !GameTalk.GetFlag(1501)) {
			// Turned on before the first message of this range; Talk704 checks it in its 1501
			// range to add an exchange about the promise made here.
			GameTalk.FlagON(4199);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(703, "這裡好無聊喔～棠棠想去別的地方玩～"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "等妳長大了～大哥哥帶妳去好不好？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(703, "好好！一言為定！打勾勾～"));
		}
		else if (GameTalk.GetFlag(1501) && !GameTalk.GetFlag(1602)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(703, "大哥哥，那些怪人把維常哥哥的田都弄壞了！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "怪人？（不會是我想的那些人吧？）"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(703, "就是穿一身銅甲的怪人嘛！維常哥哥回來，一定很著惱的！"));
		}
		else if (GameTalk.GetFlag(1602) && !GameTalk.GetFlag(1651)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(703, "哇～大哥哥你身旁的大姐姐好漂亮啊！棠棠長大也想跟她一樣漂亮！"));
		}
		else if (GameTalk.GetFlag(1651) && !GameTalk.GetFlag(1751)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(703, "大哥哥！你知道嗎？有一天我看到天空中有金色的光芒，還有紅色的羽毛在空中飛舞耶！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "那一定很漂亮。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(703, "好漂亮的！但是阿娘都不相信我……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "大哥哥相信妳。"));
		}
		else if (GameTalk.GetFlag(1751) && !GameTalk.GetFlag(1901)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(703, "大哥哥我跟你說一個秘密喔！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "嗯？什麼秘密？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(703, "上次我看到的紅色羽毛，猛伯也有看到耶！他跟我說，那是我們商人的守護神靈，只要看過祂的人，都會被祂守護著，所以棠棠一點都不怕那些壞蛋周人。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "大哥哥相信祂會守護我們商人不被周人欺負的。"));
		}
		else if (GameTalk.GetFlag(1901) && !GameTalk.GetFlag(1951)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(703, "阿娘最近好奇怪，老是在發呆，都不跟棠棠玩！"));
		}
		else if (GameTalk.GetFlag(1951) && !GameTalk.GetFlag(2051)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(703, "大家都說戰爭開始了，到底什麼是戰爭呢？大哥哥，戰爭好玩嗎？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "棠棠，戰爭不好玩，但是等戰爭結束了，大哥哥陪妳玩，妳說好不好？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(703, "好啊好啊！那棠棠希望戰爭快點結束！"));
		}
		else if (GameTalk.GetFlag(2051)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(703, "最近好多騎著馬的人跑來跑去，阿娘說太危險了，叫我別出門。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "但妳現在不是正在外頭亂跑嗎？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(703, "大哥哥你好呆喔！家門口才不算是外頭呢！"));
		}
		// Closes the talk whichever branch ran, including when no range matched.
		GameTalk.StartTalk(false);
		yield return null;
	}
}
