/*
 * Plays a one-time conversation between speaker -1 and speaker 3 when flag 1804 is set and flags
 * 1805 and 1807 are clear. It then fades, moves role 102 with ChangeRoleMap and adds partner 3. If
 * flag 1806 is also set at that point, it sets 1807, finishes mission 9071 and shows mission
 * message 9072. CME210008 and CME210010 form a cutscene route built on the same flags. CME210008
 * chains into CME210010 when both 1805 and 1806 are set.
 */
using UnityEngine;
using System.Collections;

//--------------------------------------------------------------
//  [NORMAL][天凌] 102	
//--------------------------------------------------------------
public class Talk102 : MonoBehaviour {
	
	public IEnumerator DoTalk () {
		
		GameTalk.StartTalk(true);
		
		if (GameTalk.GetFlag(1804) && (!GameTalk.GetFlag(1807)) && (!GameTalk.GetFlag(1805))) {
		
			// Set at once, so the check above fails on later visits while 1805 stays set.
			GameTalk.FlagON(1805);

			yield return StartCoroutine(GameTalk.WaitTalkMsg(3, "#天凌，早！"));			
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "早，#瑚#月！"));		
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "#瑚#月，我已決定今日去謁見殷候，告訴他今後我的志向！"));				
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "妳要一起來嗎？"));			
			yield return StartCoroutine(GameTalk.WaitTalkMsg(3, "好啊……#天凌。"));			
			yield return StartCoroutine(GameTalk.WaitTalkMsg(3, "真高興看到你又重新振作起來！"));			
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "對了……"));			
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "#瑚#月，我要好好謝謝妳……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "這些日子，若沒有妳的鼓勵和支持……我想，我應沒法子這麼快便走出喪父之慟。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(3, "#天凌，你真是的……"));			
			yield return StartCoroutine(GameTalk.WaitTalkMsg(3, "你我之間，何需言謝呢？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "不……#瑚#月，我是衷心謝謝妳！"));				
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "我不知這算不算答謝……但我願意承諾妳一件事！"));			
			yield return StartCoroutine(GameTalk.WaitTalkMsg(3, "承諾……？"));			
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "等我替阿父打完這一場戰爭，完成他復興商室的夢想後──"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "那時，我就與妳一同去妳之前一直想帶我去的那一處地方吧！"));			
			yield return StartCoroutine(GameTalk.WaitTalkMsg(3, "真……真的嗎？"));			
			yield return StartCoroutine(GameTalk.WaitTalkMsg(3, "太好了，#天凌……"));				
			yield return StartCoroutine(GameTalk.WaitTalkMsg(3, "謝謝你，我好高興！"));							
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "#瑚#月……別這麼說。"));				
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "我覺得……自己虧欠妳太多了……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "妳對我總是如此包容……始終包容我這個一點也不成熟的人……"));				
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "若能實現妳的這個心願，我想……也許是我如今能回報妳的唯一方式吧！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(3, "#天凌……"));			
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "妳放心──我一定會遵守對妳的這個承諾！"));			
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "那我們走吧，一道去殷侯那裡！"));			
			yield return StartCoroutine(GameTalk.WaitTalkMsg(3, "嗯～#天凌。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(3, "（太好了……）"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(3, "（真的……好高興……好高興……）"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(3, "（感謝上蒼……太好了……）"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(3, "（真是太好了……）"));

			GameTalk.CloseTalkMsg();
			
			// The map change happens between the two awaited WaitFadeTime calls, with 1.0 and then
			// 0.0, each lasting 0.5.
			yield return StartCoroutine(GameTalk.WaitFadeTime(1.0f, 0.5f));
			
			GameTalk.ChangeRoleMap(102, 9001, 0f, -100f, 0f, 0f);
			
			yield return StartCoroutine(GameTalk.WaitFadeTime(0.0f, 0.5f));
			
			GameTalk.AddPartner(3, true);
			
			// 1805 was just set, so this comes down to whether 1806 is on. If it is not, 1807
			// stays clear and mission 9071 is not finished here.
			if (GameTalk.GetFlag(1805) && GameTalk.GetFlag(1806) && (!GameTalk.GetFlag(1807))) {
				
				GameTalk.FlagON(1807);
				GameTalk.FinishMission(9071);
				GameTalk.ShowMissionMsg(9072);
			}
		}
					
		// Runs even when the check fails, so every call both opens and closes the talk.
		GameTalk.StartTalk(false);
		yield return null;
	}
	
	public IEnumerator CME210008() {
		
		yield return StartCoroutine(GameTalk.WaitFadeTime(1.0f, 0.5f));
		
		GameTalk.HidePlayer(true);
		
		// Sets the same 1805 flag as DoTalk, so DoTalk's conversation no longer triggers after
		// this cutscene.
		GameTalk.FlagON(1805);
		GameTalk.HideRole(102, true);
		GameTalk.SetNoCollider(102, true);
			
		GameTalk.PlayStory(9001, "ME210008");
		
		yield return StartCoroutine(GameTalk.IsPlayStoryEnd());
		
		GameTalk.LockPlayer(true);
		
		// With 1806 also set, roles 102 and 103 are moved and CME210010 runs, which does its own
		// fade and unhides the player. Otherwise the player is unhidden here and
		// WaitFadeTime(0.0f, 0.5f) is awaited.
		if (GameTalk.GetFlag(1805) && GameTalk.GetFlag(1806)) {
			
			GameTalk.ChangeRoleMap(102, 9001, 0f, -100f, 0f, 0f);
			GameTalk.ChangeRoleMap(103, 9001, 0f, -100f, 0f, 0f);
			
			yield return StartCoroutine(CME210010());
		}
		else {
			
			GameTalk.HidePlayer(false);
			
			yield return StartCoroutine(GameTalk.WaitFadeTime(0.0f, 0.5f));
		}
	}
	
	public IEnumerator CME210010() {
		
		yield return StartCoroutine(GameTalk.WaitFadeTime(1.0f, 0.5f));
		
		GameTalk.HidePlayer(true);
		
		// Like the end of DoTalk, this sets 1807 and finishes mission 9071, but it shows no
		// mission message.
		GameTalk.FlagON(1807);
		
		GameTalk.FinishMission(9071);
		GameTalk.PlayStory(9001, "ME210010");
		
		yield return StartCoroutine(GameTalk.IsPlayStoryEnd());
		
		GameTalk.LockPlayer(true);
		GameTalk.HidePlayer(false);
			
		GameTalk.ChangeRoleMap(-1, 9001, 82f, .1f, -30.5f, 180f);
	}

	public IEnumerator DoRangeTalk() {
		
		yield return null;
	}
}
