/*
 * Plays one NPC's dialogue coroutine: a conversation that alternates between id 540 and speaker id
 * -1, chosen from four scenes by flags 1451, 1802 and 2051. Each line is awaited before the next,
 * so the exchange plays strictly in order. The talk is opened before and closed after whichever
 * scene runs.
 */
using UnityEngine;
using System.Collections;

public class Talk540 : MonoBehaviour {
	public System.Collections.IEnumerator DoTalk() {
		GameTalk.StartTalk(true);
		// The tests form a chain: this flag off, then each flag on with the next one off, then the
		// last flag on, so exactly one scene plays for any flag state. With 1451 and 1802 on and
		// 2051 off, the third scene's twelve lines play.
		if (!GameTalk.GetFlag(1451)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(540, "像您這樣會跟奴隸說話的公子，還真是不多見呢！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "我愛跟誰說話，就跟誰說話，才不管甚麼身分。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(540, "我不過是個奴隸，您跟我說話，真的不怕失了身分嗎？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "我是人，妳也是人，本來就沒區別。要是哪天我被敵國抓了，還不是得作奴隸？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(540, "呵！您說得也是，跟我認識的一個人真像呢。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "啊？誰啊？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(540, "呵……一個很近又很遙遠的人……"));
		} else if (GameTalk.GetFlag(1451) && !GameTalk.GetFlag(1802)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(540, "自從我被擄來為奴時算起，也有四、五年了……奄國的奴隸大多是世代相承，不過像我這樣的戰俘也不在少數……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(540, "這幾年，奄國的奴隸、朝歌的奴隸不再增加，便是因為許久沒有戰爭，自然也沒有充當奴隸的戰俘……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "原來是這樣……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(540, "我這些年在奄國還算過得不錯……要是當初去了朝歌，我恐怕早被當成祭品了。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "是啊，像我阿父就不是會拿人獻祭的！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(540, "其實真正開始減少人祭，還是最近兩、三年的事……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "喔？為什麼？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(540, "商周習俗不同，雖然說兩地都有人祭，可相較之下，周人畢竟比較……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "我明白……"));
		} else if (GameTalk.GetFlag(1802) && !GameTalk.GetFlag(2051)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(540, "當我在家鄉時，我們也有不少奴隸，那時我完全不會多看他們一眼。我從沒想過，有一天我竟會淪為奴隸……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(540, "有一天，我在家鄉遇到了那個奄國人……他跟我說定了，等他再來時，便要向我父親求婚……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(540, "我等了他很久……只是，最後等到的，是商朝的大軍……在我的國家戰敗之後，我便從家鄉被抓來奄國了……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "妳還有見過那個人嗎？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(540, "有！幾乎是日日見面呢！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "日日見面！？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(540, "我來奄國不久，他就把我從原主手裡買過來了。我日日看著心屬的人、時時都能在他身邊，但我卻覺得，從未離他如此地遠……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "妳怎麼會這樣想呢？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(540, "我跟他之間發生太多事了，我就是不能將那些拋諸腦後……他是我國家的敵人，也是我的主人……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "那他是怎麼想的？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(540, "他說，只要我答允，他便要納我為妾……我心裡很亂，不知如何是好……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(540, "我跟他說，等他參戰回來之後，再跟他說我的心意如何……"));
		} else if (GameTalk.GetFlag(2051)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(540, "公子……我們又見面了……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "嗯，他回來了沒有？妳可打定主意了？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(540, "他……回不來了……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(540, "他為了保衛朝歌，已經……要是我那時跟他說，我對他仍是有情，也許……他就回得來了……"));
		}
		GameTalk.StartTalk(false);
		// The final null yield delays the end of the coroutine by one frame after the talk is
		// closed.
		yield return null;
	}
	
	public System.Collections.IEnumerator DoRangeTalk() {
		// DoRangeTalk only waits one frame and ends.
		yield return null;
	}
}
