/*
 * Selects role 1913's lines from quests 4022 and 4021 and flags 4996, 6362, 6364 and 4997, and the
 * first true condition wins. In the 4996-and-6362 branch, a long first conversation runs while
 * 4997 is unset and then sets it; after that, a short reminder plays instead. When no condition
 * holds, for example with 6362 and 6364 both set, 4996 unset and neither quest active, nothing is
 * said and the talk just opens and closes.
 */
using UnityEngine;
using System.Collections;

public class Talk1913 : MonoBehaviour {
	public Talk1913() {}
	public IEnumerator DoTalk() {
		GameTalk.StartTalk(true);
		if (GameTalk.HasQuest(4022)) {  //任務 申冤yuan   『周』之成立
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1913, "不知道阿爺跟他怎樣了？希望他們平安無事才好……"));
		} else if (GameTalk.GetFlag(4996) && GameTalk.GetFlag(6362)) {
			if (!GameTalk.GetFlag(4997)) {
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1913, "啊！公子，原來是你，我還以為是他……"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "他？誰啊？還有妳怎麼會在這裡？"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1913, "說來話長……自從公子幫阿爺湊到做兵器的材料後，阿爺就來朝歌找秘笈上記載的奇物。結果那神人趁阿爺不在，把我拐了去……"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "甚麼？他果然來抓妳獻祭了嗎！？"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1913, "才不是，你別亂說！那神人雖然講話有點兇，但是帶了好多好吃的東西給我！還給我好多稀奇古怪的玩意兒，對我可好的呢！"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "呃……這甚麼奇妙的發展？"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1913, "要是獻祭就是這樣，那也不錯……咳咳，反正我因為擔心阿爺，就瞞著他自己偷偷來朝歌了。但我找了許久，都沒找到阿爺……公子，你有遇見阿爺嗎？"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "沒有，說不定他已經回家了，妳要不要回奄國近郊看看？"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1913, "我不知道……我打聽到朝歌附近有阿爺要找的奇物，奇物還由妖獸守護著，我怕他遇到了危險！但是，阿爺的確也有可能回家了，這該怎麼辦呢……"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "如果我有經過妳家附近的話，再幫妳留意看看他回去了沒好了。"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1913, "謝謝公子！你真是個好人！那我就繼續留在朝歌找阿爺囉。"));
				if (!GameTalk.GetFlag(4997)) GameTalk.FlagON(4997);
			} else {
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1913, "不知道阿爺怎樣了，怎麼一點消息也沒有？要是有人幫我找回阿爺，要我做牛做馬都可以！"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（這姑娘貿然來到朝歌，但說不定老爺爺已經回奄國近郊去了……我有空時，就替她走一遭看看吧。)"));
			}
		} else if(GameTalk.HasQuest(4021)) {  // 申冤yuan   『周』之偽裝
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1913, "怎麼辦……我不想被獻祭……救救我呀！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "放心，我會幫妳的。"));
		} else if(!GameTalk.GetFlag(6362)){
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1913, "那人到底是怎麼回事……搞得我好亂啊！"));
		} else if (GameTalk.GetFlag(6362) && !GameTalk.GetFlag(6364)){
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1913, "為了件素袍就跑來糾纏，那個神人可真是莫名其妙。"));
		}
		GameTalk.StartTalk(false);
		yield return null;
	}
	public IEnumerator DoRangeTalk() {
		// 碰觸範圍時的對話
		yield return null;
	}
}
