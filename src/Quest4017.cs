/*
 * Scripts the three NPC dialogue coroutines of quest 4017. Each one is a chain of GameTalk calls,
 * and every message, fade and fight wait is yielded through StartCoroutine so the next step starts
 * only when it ends. GiveQuest hides role 1909 and turns off its collider, grants item 2302, adds
 * the quest and sets flag 4861. ReportQuest shows 1909 again, spends that item, runs fight 440,
 * hides role 1908 and finishes the quest. RunQuest only opens and closes the talk.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// 來自它山的護衛 - 遇見剖腹天狗
/// </summary>
public class Quest4017 : MonoBehaviour
{
    /// <summary>
    /// 接任務npc劇情
    /// </summary>
	public IEnumerator GiveQuest()
	{            
		// Every path through this class opens with StartTalk(true) and reaches StartTalk(false)
		// before its final yield.
		GameTalk.StartTalk(true);//1.開始對話
		
		// Messages passed with role id 1909 alternate with ones passed -1. Because each
		// WaitTalkMsg is yielded, they appear strictly one after another in this order.
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1909,"你！看你的樣子，跟大家描述的一樣！就是你替那隻怪猴子抓精怪的，是不是？"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"替怪猴子抓精怪？啊……好像有這麼一回事。不過牠只是讓精怪陪牠練功，怎麼了嗎？"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1909,"陪牠練功！？你被騙了！那隻怪猴子最善於利用旁人的憐憫作惡，牠是不是老說自己被其他精怪欺負，你知道為什麼牠會被欺負嗎？"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"唔，為什麼？"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1909,"那怪猴子就是靠著吞吃其他精怪，增加自己的功力！所以其他精怪才會見了牠就打！"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"……我替牠找來的精怪，被吃掉了嗎？"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1909,"不但吃了，牠還把皮留著，吸引受害者的同伴接近，好吞吃更多精怪……"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"………………"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1909,"現下牠還未成禍患，但牠會越吃越強，等牠長成之後，不但會開始吃人，還會引來洪水。那時，想阻止牠可就不容易了！"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"聽起來太可怕了……你說的都是真的嗎？"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1909,"你不相信！？要不，你帶我去跟那猴子對質，自然就知道是真是假！牠現在就在這翠林中！"));
		
		
		// The message box is closed before the fade pair. Role 1909 is hidden and its collider
		// disabled only after WaitFadeTime(1.0f,1.0f) completes, and the script resumes after
		// WaitFadeTime(0.0f,1.5f).
		GameTalk.CloseTalkMsg();
		yield return StartCoroutine(GameTalk.WaitFadeTime(1.0f,1.0f));
		GameTalk.HideRole(1909,true);
		GameTalk.SetNoCollider(1909,true);
		yield return StartCoroutine(GameTalk.WaitFadeTime(0.0f,1.5f));
		// ReportQuest takes back one of this same item with CostItem(2302,1).
		GameTalk.AddItem(2302,1,true);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"（……去找牠對質吧。）"));
		
		// The quest is added only after all the dialogue and the item grant, and flag 4861 is set
		// right after it. ReportQuest turns the same flag on again.
		GameTalk.AddQuest (4017);//任務加入
		GameTalk.FlagON (4861);
		
		GameTalk.StartTalk(false);//2.结束对话        
        // The final yield null suspends for one more frame after StartTalk(false) before the
        // coroutine ends.
        yield return null;
    }
    
    /// <summary>
    /// 執行任務npc劇情
    /// </summary>
	public IEnumerator RunQuest()
	{        
		// Opens and closes the talk with no message between them, so nothing is shown while the
		// quest is running.
		GameTalk.StartTalk(true);
		
		GameTalk.StartTalk(false);

        yield return null;
    }
    
    /// <summary>
    /// 回報任務NPC劇情
    /// </summary>
	public IEnumerator ReportQuest()
	{        
		GameTalk.StartTalk(true);
		
		// Reverses what GiveQuest did to role 1909: it is shown again, its collider is restored,
		// and it is moved with ChangeRoleMap to map 11001 with four float arguments, all between
		// the two fades.
		GameTalk.CloseTalkMsg();
		yield return StartCoroutine(GameTalk.WaitFadeTime(1.0f,1.0f));
		GameTalk.HideRole(1909,false);
		GameTalk.SetNoCollider(1909,false);
		GameTalk.ChangeRoleMap(1909,11001,40f,8.3f,88.8f,227.2f);
		yield return StartCoroutine(GameTalk.WaitFadeTime(0.0f,1.5f));
		GameTalk.CostItem(2302,1);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1908,"咦？好久不見……你們……你們怎麼會在一起？"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"喔？為什麼你會認識牠？"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1909,"自然是因為我差點中了牠的計！牠把我的好朋友吃掉了，還想用牠的皮引誘我掉入陷阱！"));
		// The same FaceRoleDir call with identical arguments is repeated before each of the three
		// -1 messages that answer role 1908.
		GameTalk.FaceRoleDir(-1,1908,300,5,601);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"……我竟然無意中助你犯下如此大惡……你說，是否真有此事？"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1908,"我跟您儘管不算熟，卻也見過多次了，而您打算相信這只見過一面的狐精嗎？"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1909,"你說什麼！妖證可不只我一個，還有許多受害者，叫他們一起來對質，真相就出來了！"));
		GameTalk.FaceRoleDir(-1,1908,300,5,601);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"你還是沒解釋你為何會認識牠。"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1908,"我……"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1908,"唉，我吃牠們……又如何？這不也是為了您嗎？"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"為了我！？你在說什麼啊？"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1908,"我不吃精怪，要怎麼變強呢？我若是變強，就再也不用受牠們欺負，還能報答您的大恩……"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1908,"我一番苦心，您怎麼會不明白呢？啊？"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1909,"牠……牠要變身了－－！"));



		GameTalk.CloseTalkMsg();
		// The fight is started and then awaited with WaitFightOver, so the dialogue below runs
		// only after the fight is reported over. LockPlayer(true) is applied at that point.
		yield return StartCoroutine(GameTalk.CallFight(440));
		yield return StartCoroutine(GameTalk.WaitFightOver());
		GameTalk.LockPlayer(true);
		
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1908,"您別打了！我知道錯了！！"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1909,"知道錯了就得饒你嗎？這樣那些精怪們不是白死了嗎！？"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1908,"對不起……精怪死不能復生，讓我做點事來贖罪好嗎？"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"你要怎麼贖罪？"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1908,"我願意跟著您，為您效命。"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1909,"這算哪門子的贖罪啊！？"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1908,"我願意跟著您一同為蒼生奔波，斬除壞人，拯救這個國家……如此，我的罪一定也能洗清吧……"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1909,"你也想得太美了！哪能這樣便宜你？"));
		GameTalk.FaceRoleDir(-1,1908,300,5,601);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"的確是便宜了……不過，既然你有心戴罪立功，也不是不行。那麼，你以後就跟著我吧。"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1909,"這－－那我朋友的仇－－"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"把牠關在煉妖壺裡面，可以讓牠好好反省；何況現在時局正亂，能多一份人手是人手，我們還有很多仗要打。"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1908,"謝謝、謝謝您！"));
		
		GameTalk.CloseTalkMsg();
		yield return StartCoroutine(GameTalk.WaitFadeTime(1.0f,1.0f));
		// Role 1908 is hidden and its collider disabled between the fades, the same treatment
		// GiveQuest gave role 1909.
		GameTalk.HideRole(1908,true);
		GameTalk.SetNoCollider(1908,true);
		yield return StartCoroutine(GameTalk.WaitFadeTime(0.0f,1.5f));
		
		GameTalk.FlagON(4861);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1909,"唉，算了，我也算是替我好友報到了仇。你可別讓牠太好過啊！"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1909,"這點東西就留給你作紀念吧。"));

		GameTalk.CloseTalkMsg();
		// AddMobGuard(2260) runs after the message box closes and before role 1909 is moved to map
		// 28001 with the two-argument ChangeRoleMap.
		GameTalk.AddMobGuard(2260);
		
		yield return StartCoroutine(GameTalk.WaitFadeTime(1.0f,1.0f));
		GameTalk.ChangeRoleMap(1909,28001);
		yield return StartCoroutine(GameTalk.WaitFadeTime(0.0f,1.5f));
		
		// FinishQuest is the last quest call and runs only after the final fade completes.
		GameTalk.FinishQuest (4017);//任務成功
		
		GameTalk.StartTalk(false);
        yield return null;
    }
}
