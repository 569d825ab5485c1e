/*
 * Plays quest 1505 as a trade that is offered and settled inside GiveQuest. Choosing option 1
 * calls AddQuest and then FinishQuest in the same conversation, so the quest is accepted and
 * completed in one pass. Choosing option 2 sets the flag at TempFlagBegin + 61, which makes later
 * visits skip the opening lines. RunQuest and ReportQuest only open and close the talk.
 */
using UnityEngine;
using System.Collections;

public class Quest1505 : MonoBehaviour
{
	
	public IEnumerator GiveQuest ()
	{
		// 來源觸發
		GameTalk.StartTalk (true);
		// The opening lines play until the player has refused the trade once.
		if (!GameTalk.GetFlag (SceneWideVariable.TempFlagBegin + 61)) {
			yield return StartCoroutine (GameTalk.WaitTalkMsg (902, "這可怎麼辦才好……"));
			yield return StartCoroutine (GameTalk.WaitTalkMsg (902, "好不容易想重操版築舊業……沒想到竟然連夯土都做不成，我得快快找齊材料才行……"));
			yield return StartCoroutine (GameTalk.WaitTalkMsg (902, "要是有紅泥的話，就可以製作夯土了……"));
			yield return StartCoroutine (GameTalk.WaitTalkMsg (902, "咦？公子，您拿的這個……不就是紅泥嗎？"));
			yield return StartCoroutine (GameTalk.WaitTalkMsg (902, "紅泥土色偏紅，混至其他材料之中，再經夯實，就能成為夯土了！這就是我欠缺的材料啊！！！"));
		}
		// This plays on every visit, either after the intro or in its place.
		yield return StartCoroutine (GameTalk.WaitTalkMsg (902, "公子，可以請你把這紅泥給我嗎？？？喔，不對，這麼好的東西怎麼可以白拿……"));
		yield return StartCoroutine (GameTalk.WaitTalkMsg (902, "我這兒有之前上山自百年桑樹砍下的桑木，您聞，還飄著清香是不？平時聞聞，能叫身體舒暢，還能用來搥背呢！像您這樣四處走踏的旅人……"));
		yield return StartCoroutine (GameTalk.WaitTalkMsg (-1, "（到底……要不要讓我講話啊喂……）"));
		GameTalk.SetTalkSelectText (1, "拿著紅泥也沒用，就給他吧。");
		GameTalk.SetTalkSelectText (2, "紅泥有這些功用，也許我該留著。");
		yield return StartCoroutine (GameTalk.ShowTalkSelectMenu ("(看來他需要紅泥才能做夯土，我該跟他換嗎？)"));
		int select = GameTalk.GetTalkSelectID ();
		// A select id other than 1 or 2 falls through both branches. The flag stays unchanged and
		// the quest is not added, so the next visit behaves the same way.
		if (select == 1) {
			GameTalk.AddQuest (1505);
			yield return StartCoroutine (GameTalk.WaitTalkMsg (-1, "夠了夠了，你要用這桑木和我換紅泥是不是？好好好，我跟你換！"));
			yield return StartCoroutine (GameTalk.WaitTalkMsg (902, "謝謝公子！"));
			yield return StartCoroutine (GameTalk.WaitTalkMsg (902, "有了這個紅泥，我就能製作夯土了！"));
			GameTalk.FinishQuest (1505);
		}else if (select == 2) {
			yield return StartCoroutine (GameTalk.WaitTalkMsg (-1, "夠了夠了，這桑木我用不著，不過紅泥聽起來頗有用。你另行找紅泥吧，我不換！"));
			yield return StartCoroutine (GameTalk.WaitTalkMsg (902, "求求你了……公子……"));
			if (!GameTalk.GetFlag (SceneWideVariable.TempFlagBegin + 61)) {
				GameTalk.FlagON (SceneWideVariable.TempFlagBegin + 61);
			}
		}
		GameTalk.StartTalk (false);
		yield return null;
	}
	
	public IEnumerator RunQuest ()
	{
		// 執行任務時觸發　*可刪除
		GameTalk.StartTalk (true);
		GameTalk.StartTalk (false);
		yield return null;
	}
	
	public IEnumerator ReportQuest ()
	{
		// 報告時觸發
		GameTalk.StartTalk (true);
		GameTalk.StartTalk (false);
		yield return null;
	}
}
