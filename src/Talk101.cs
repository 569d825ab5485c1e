/*
 * Runs an event conversation controlled by story flags, and acts only while flag 1204 is set and
 * 1205 is clear. On the first pass it sets 1207 and plays a long exchange between speaker -1 and
 * speaker 2. On later passes with 1207 set and 1208 clear, it plays only a short closing pair of
 * lines. If 1208 is already set when the long exchange ends, it hands over to CME15009. CME15009
 * fades, hides the player and the roles listed in HideStoryRole, sets 1205, finishes mission 9102,
 * plays story ME15009 and then calls ChangeRoleMap for role -1.
 */
using UnityEngine;
using System.Collections;

//--------------------------------------------------------------
//  [EVENT][迦攏緻] 101	
//--------------------------------------------------------------
public class Talk101 : MonoBehaviour {
	
	public IEnumerator DoTalk () {
		
		GameTalk.StartTalk();
				
		if (GameTalk.GetFlag(1204) && (!GameTalk.GetFlag(1205))) {
			
			if (!GameTalk.GetFlag(1207)) {
				
				// This is set before the first line, so a later pass with 1207 still set takes the
				// short branch instead.
				GameTalk.FlagON(1207);			
			
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "#迦#蘭多，你們剛才一直提「天脈」什麼的，本公子在一旁全然聽不懂，都快悶出病來了！"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "你能替我解釋一下「天脈」的事嗎？"));
				
				yield return StartCoroutine(GameTalk.WaitTalkMsg( 2, "唔……"));
				
				yield return StartCoroutine(GameTalk.WaitTalkMsg( 2, "其實，這照理是不應告知外人的……"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg( 2, "但為了答謝你剛才替我解危，我便稍稍告知你一些吧！"));
				
				yield return StartCoroutine(GameTalk.WaitTalkMsg( 2, "所謂「天脈」，是我們身毒一項極神聖又隱密之傳承……"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg( 2, "一位脈輪師修習「脈輪術」所能達到的最高境界，便是「天脈」。"));
				
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "哦……"));
				
				yield return StartCoroutine(GameTalk.WaitTalkMsg( 2, "「天脈」持有者，能擁有遠超出常人想像之強大力量，能輕易以一敵萬──"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg( 2, "那也正是幾千年前，我們祖先得以對付東北敵國之強大憑藉……因為他們當時擁有另一種強大力量。"));
				
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "另一種強大力量？"));
				
				yield return StartCoroutine(GameTalk.WaitTalkMsg( 2, "是的，一種被稱為「機關術」的武技……但我們還是先返回「天脈」話題上吧！"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg( 2, "即使在我們身毒，也只有最頂尖之脈輪師，才有資格修習天脈。"));
				
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "#迦#蘭多，既然你也是脈輪師，那你會不會天脈？"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg( 2, "不……我可甚至連天脈該如何修習，都還沒有資格知曉哩！"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg( 2, "若我會天脈，方才那個一身白的傢伙，恐怕早已不是對手了。"));
				
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "真可惜……我本來想請你表演個幾手，讓我瞧一瞧呢！"));
				
				yield return StartCoroutine(GameTalk.WaitTalkMsg( 2, "哈哈……即便是我師父，他也沒能練成天脈。"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg( 2, "要修成天脈，需極高之資質……而且聽說若修練失敗者，甚至可能喪命。"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "喪命？"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg( 2, "是的……但若一旦練成，就幾乎可說是天下無敵！"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg( 2, "我的師叔摩訶伽羅，據說已學成天脈……換言之，他的本事如今應已是天下無敵！"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "我不懂……如真如你所說那般厲害，那你們不就早已能夠順利復國嗎？"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg( 2, "是的……以摩訶伽羅師叔之實力，如今要復國，自然應已不成問題！"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg( 2, "但奇怪的便是，在他練成後，便下落不明……"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "下落不明？"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg( 2, "嗯，約莫就是他吩咐姊姊前來中原探尋神秘黑龍的那時……"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "該不會是他最後還是修練失敗，結果不幸喪命了？"));
				
				yield return StartCoroutine(GameTalk.WaitTalkMsg( 2, "應不是……因為師父親眼見證了他真正練成天脈。"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg( 2, "但他曾告訴師父，有一位神秘人物正在覬覦他的性命……但他並未提及是誰。"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg( 2, "總之，直到我離開身毒，都再也沒見到他……"));
				
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "哦……該不會他被人殺死了？"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg( 2, "那是不可能的……如今天下根本已無幾人能是他對手！"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg( 2, "我推測，他應是為了其他原因而暫時隱匿起來……"));							
			
				// 1207 was set just above, so this test comes down to flag 1208. If it is set, the
				// cutscene runs now; if it is clear, a closing pair of lines plays and 1205 stays
				// clear.
				if (GameTalk.GetFlag(1207) && GameTalk.GetFlag(1208)) {
				
					// The message box is closed first, because CME15009 shows no lines of its own.
					GameTalk.CloseTalkMsg();
					yield return StartCoroutine(CME15009());
				}
				else {
					
					yield return StartCoroutine(GameTalk.WaitTalkMsg( 2, "好了好了，把東西收拾一下，我們就出發了吧。"));	
					yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "嗯。"));
				}
			}
			else if (GameTalk.GetFlag(1207) && !GameTalk.GetFlag(1208)) {
						
				yield return StartCoroutine(GameTalk.WaitTalkMsg( 2, "把東西收拾一下，我們就出發了吧。"));	
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "嗯。"));
			}			
		}
		
		// Reached on every path, including after CME15009 finishes, so the talk is always closed.
		GameTalk.StartTalk(false);
		yield return null;
	}
	
	//==========================================
	//	ME15009
	//==========================================
	public IEnumerator CME15009() {
		
		// The WaitFadeTime(1.0f, 0.5f) call is awaited, so the hiding below happens only after it
		// completes.
		yield return StartCoroutine(GameTalk.WaitFadeTime(1.0f, 0.5f));
		
		GameTalk.HidePlayer(true);
		HideStoryRole();
		
        // Setting 1205 here makes the check at the top of DoTalk fail from now on.
        GameTalk.FlagON(1205);
		GameTalk.FinishMission(9102);
		GameTalk.PlayStory(7001, "ME15009");
		
		// Control returns only after IsPlayStoryEnd completes, so the lock, the unhide and the map
		// change all come after the story.
		yield return StartCoroutine(GameTalk.IsPlayStoryEnd());
		
		GameTalk.LockPlayer(true);
		GameTalk.HidePlayer(false);
		
        GameTalk.ChangeRoleMap(-1, 7001, -25f, 10.7f, -81f, 50f);
	}
	
	public void HideStoryRole() {
		
		// The same five role ids are hidden and then have their colliders turned off, so they
		// neither show nor collide.
		GameTalk.HideRole(101, true);
		GameTalk.HideRole(402, true);
		GameTalk.HideRole(255, true);
		GameTalk.HideRole(125, true);
		GameTalk.HideRole(102, true);
		
		GameTalk.SetNoCollider(101, true);
		GameTalk.SetNoCollider(402, true);
		GameTalk.SetNoCollider(255, true);
		GameTalk.SetNoCollider(125, true);
		GameTalk.SetNoCollider(102, true);
	}
	
	public IEnumerator DoRangeTalk() {
		
		yield return null;
	}
}
