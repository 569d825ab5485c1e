/*
 * Runs the final wine contest, for sorghum, together with a reveal scene. GiveQuest plays the long
 * reveal dialogue only while flag 4507 is off, then offers quest 2004. Declining sets 4507, so
 * later offers go straight to the menu. Accepting runs ShowPage1, which chains into ShowPage2, and
 * the answers are graded from flags. Cup option 2 (4416) with drinking option 2 (4418) wins, sets
 * 4420 and finishes the quest; anything else fails it. RunQuest and ReportQuest only open and
 * close the talk.
 */
using UnityEngine;
using System.Collections;

public class Quest2004 : MonoBehaviour {
	public IEnumerator GiveQuest()	{
		GameTalk.StartTalk(true);
		// Skipped once 4507 is on, and in this file only the decline branch turns it on.
		if(!GameTalk.GetFlag(4507)){
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1176, "小夥子，好久不見！今日你還要不要一起鬥酒－－"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "……咦？")); 
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "為什麼我突然覺得你很眼熟……")); 
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1176, "這，因為我們鬥過好幾次酒了吧？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "不，似乎在更久以前我們就認識了……")); 
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "……")); 
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "……杜康？")); 
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1176, "……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "你是我們夏人的酒神，杜康對吧！？")); 
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1176, "……瞞不住了嗎？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "真的是你！你怎麼會在這裡？")); 
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1176, "我是酒神，商人愛喝酒，我在這裡也是理所當然的吧？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "可是……可是商滅了夏……")); 
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1176, "那你又怎麼會在這裡呢？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "唔－－")); 
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1176, "身為酒神，朝代更替有什麼關係？哪裡有酒，哪裡就有我！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "……呵，也是。")); 
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1176, "看在你跟我相識一場的份上，來鬥最後一次酒吧！然後，我就要離開這兒了。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "離開？為什麼？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1176, "哈哈！怎可洩漏？"));
		}
		
		// Runs on first and repeat visits alike. The message after it is awaited before IsGetQuest
		// reads the menu answer.
		GameTalk.ShowQuestMenu(2004);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1176, "小伙子，讓我們用酒賦別吧！"));
		if(GameTalk.IsGetQuest()){
			GameTalk.AddQuest(2004);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "好，讓我們鬥這最後一回！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1176, "那麼這次，我們鬥最難的，就高粱吧！"));
			yield return StartCoroutine(ShowPage1());
			// For example, options 2 then 1 set 4416 and 4419, so the quest fails after only the
			// drinking-style remark.
			if(GameTalk.GetFlag(4416)&&GameTalk.GetFlag(4418)){
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1176, "酒爵是貴族常用的杯具，拿來裝高粱，能襯出高粱酒中之王的地位；分三次喝合乎禮儀也不易醉。很好！"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1176, "小夥子，你果然是懂酒的行家，不枉你跟我杜康鬥了這幾回酒。好、很好！這些東西就送你作紀念吧！"));
				GameTalk.FlagON(4420);
				GameTalk.FinishQuest(2004);
			}else{
				if(GameTalk.GetFlag(4417)){
					yield return StartCoroutine(GameTalk.WaitTalkMsg(1176, "犀角杯美則美矣，卻不夠正式，襯不上高粱酒中之王的地位。"));
				}
				if(GameTalk.GetFlag(4419)){
					yield return StartCoroutine(GameTalk.WaitTalkMsg(1176, "小夥子，高粱可是酒中之貴，你這種喝法，只能體會醇味，卻失了飲酒之儀。"));
				}
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1176, "哈哈！贏了許多回，怎麼最後一次卻輸了？可惜！"));
				GameTalk.FailQuest(2004);
			}
		}else{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "謝謝你的好意，但我現在有重責大任在身，暫時沒心情鬥酒……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1176, "小夥子，正是酒能解千愁！等你忙完，回來找我喝一杯吧！")); 
			// The guard only skips re-setting a flag that is already on; either way 4507 ends up
			// on.
			if(!GameTalk.GetFlag(4507)){
				GameTalk.FlagON(4507);
			}
		}
		GameTalk.StartTalk(false);
		yield return null;
	}
	
	public IEnumerator ShowPage1()
	{
		GameTalk.SetTalkSelectText(1, "犀角杯");
		GameTalk.SetTalkSelectText(2, "酒爵");
		yield return StartCoroutine(GameTalk.ShowTalkSelectMenu("你選一種酒具來配高粱！"));
		int select = GameTalk.GetTalkSelectID();
		// Option 2 is tested first and is the winning cup; option 1 sets the losing flag 4417.
		if(select==2){
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "我選酒爵！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1176, "哈哈！很好、很好！"));
			GameTalk.FlagON(4416);
		}else if(select==1){
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "我選犀角杯！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1176, "好！"));
			GameTalk.FlagON(4417);
		}
		yield return StartCoroutine(ShowPage2());
	}
	
	public IEnumerator ShowPage2()
	{
		GameTalk.SetTalkSelectText(1, "慢慢喝");
		GameTalk.SetTalkSelectText(2, "分三次喝");
		yield return StartCoroutine(GameTalk.ShowTalkSelectMenu("接著該選喝法了！"));
		int select = GameTalk.GetTalkSelectID();
		// Option 2 wins here as well, so the only winning path is 2 then 2.
		if(select==2){
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "我選分三次喝。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1176, "好，好。選得好！"));
			GameTalk.FlagON(4418);
		}else if(select==1){
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "我選慢慢喝。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1176, "慢慢喝？這倒有趣，哈哈！"));
			GameTalk.FlagON(4419);
		}
	}
	
	public IEnumerator RunQuest() {
		GameTalk.StartTalk(true);
		GameTalk.StartTalk(false);
		yield return null;
	}

	public IEnumerator ReportQuest()	{
		GameTalk.StartTalk(true);
		GameTalk.StartTalk(false);
		yield return null;
	}	
}
