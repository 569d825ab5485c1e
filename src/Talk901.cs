/*
 * Runs the clan elder's talk and an optional memory-puzzle minigame, both as coroutines. DoTalk
 * picks lines from story-progress flags, and in two story windows it hands off to CallSmallGame.
 * CallSmallGame asks yes or no, chooses a difficulty tier from phase and reward flags, runs a
 * random board through a SmallGame coroutine, then reads GetMemoryGameResult to praise or scold.
 * The reward flags set on a win are the same flags that choose the next tier, so each win moves
 * the player up until both rewards for the window are claimed.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// 氏族首領書背 (#'書背加')
/// </summary>
public class Talk901 : MonoBehaviour {
	public IEnumerator DoTalk() {

// Talk Start ------------------------------
		GameTalk.StartTalk(true);
		
		// Active only between flags 0x54A and 0x54B; once 0x54B is set, which Talk902's event
		// does, the next branch applies.
		if (GameTalk.GetFlag(0x54A) == true && GameTalk.GetFlag(0x54B) == false) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(901, "蕭石那小子……有一次酒後，曾提過封神臺之事！他是個版築工……昔日曾參與封神臺的建築！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(901, "也許，你們可以從他那得知些什麼。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "多謝老丈人，那我們再去找他問問……這條線索或許會有用！"));
			
		} else if (GameTalk.GetFlag(0x54B) == true && GameTalk.GetFlag(0x54E) == false) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(901, "是嗎，是嗎，你們知道封神臺的位置了！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(901, "那你們還愣在這兒做啥？還不快去把周人從我們大邑商搶走的東西給找回來！"));
			
		} else if (GameTalk.GetFlag(0x5AC) == true && GameTalk.GetFlag(0x60F) == false || GameTalk.GetFlag(0x673) == true && GameTalk.GetFlag(0x6D7) == false) {
			// 0x4863 is set before the intro lines play, so the long introduction is shown once
			// and later visits get the shorter one.
			if (GameTalk.GetFlag(0x4863) == false) {
				GameTalk.FlagON(0x4863);
				yield return StartCoroutine(GameTalk.WaitTalkMsg(901, "最近玉寶在整理家裡時，發現了個有趣的東西，要我沒事多玩玩，少吃點寧神葉，哼這小子管老爺子我真多啊！"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(901, "小伙子你看來挺閒的，不如陪老爺子我一起玩玩吧？"));
			} else {
				yield return StartCoroutine(GameTalk.WaitTalkMsg(901, "玉寶在整理家裡時，發現了個有趣的東西。"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(901, "小伙子看來你真的挺閒的，不如陪老爺子我一起把它拼起來吧！"));
			}
			yield return StartCoroutine(CallSmallGame());
			
		} else {
			// Fallback for any state not matched above, including before 0x54A is set.
			yield return StartCoroutine(GameTalk.WaitTalkMsg(901, "玉寶這傢伙在做什麼，怎麼還不送寧神葉藥饍過來？"));
			
		}
// Full Talk End ----------------------------
		GameTalk.StartTalk(false);
		
		yield return null;
	}
// Small Game Event -------------------------
	public IEnumerator CallSmallGame(){
		GameTalk.SetTalkSelectText(1, "好啊！");
		GameTalk.SetTalkSelectText(2, "不了，我現在有些事還要處理……");
		// Waits for a pick; the accept text was registered as id 1, which the check below tests.
		yield return StartCoroutine(GameTalk.ShowTalkSelectMenu("要答應子喬老爺爺嗎？"));
		GameTalk.CloseTalkMsg();
		int select = GameTalk.GetTalkSelectID();
		if(select == 1){
			// Tier choice in the 0x5AC window: Easy until 0x4864 is set, then Normal until 0x4865,
			// then a draw where 0 gives Easy and any other value Normal. This window is tested
			// first, matching the order in DoTalk and in the reward block below.
			if (GameTalk.GetFlag(0x5AC) == true && GameTalk.GetFlag(0x60F) == false) {
				if (GameTalk.GetFlag(0x4864) == false) {
					yield return StartCoroutine(SmallGame_Easy());
				} else if (GameTalk.GetFlag(0x4864) == true && GameTalk.GetFlag(0x4865) == false) {
					yield return StartCoroutine(SmallGame_Normal());
				} else {
					int sgame = GameTalk.Rand(0, 2);
					if(sgame == 0){
						yield return StartCoroutine(SmallGame_Easy());
					} else {
						yield return StartCoroutine(SmallGame_Normal());
					}
				}
			} else if (GameTalk.GetFlag(0x673) == true && GameTalk.GetFlag(0x6D7) == false) {
				if (GameTalk.GetFlag(0x4866) == false) {
					yield return StartCoroutine(SmallGame_Normal());
				} else if (GameTalk.GetFlag(0x4866) == true && GameTalk.GetFlag(0x4867) == false) {
					yield return StartCoroutine(SmallGame_Hard());
				} else {
					// Second window: Normal first, Hard after 0x4866, then a draw where 0 is Easy,
					// 1 Normal and anything else Hard.
					int sgame = GameTalk.Rand(0, 3);
					if(sgame == 0){
						yield return StartCoroutine(SmallGame_Easy());
					} else if(sgame == 1){
						yield return StartCoroutine(SmallGame_Normal());
					} else {
						yield return StartCoroutine(SmallGame_Hard());
					}
				}
			}
			// Result 1 praises and may reward, 0 scolds, and any other value says nothing.
			int sgr = GameTalk.GetMemoryGameResult();
			if(sgr == 1){
				yield return StartCoroutine(GameTalk.WaitTalkMsg(901, "你這小夥子還挺有用處的，有空再來幫忙！"));
				// Rewards retrace the tier choice: with 0x4864 clear the player just played Easy,
				// so a win sets 0x4864 and adds item 0x41E; the next visit picks Normal, and
				// winning that adds 0x3AB and sets 0x4865. Once both flags are set, wins here
				// grant nothing.
				if (GameTalk.GetFlag(0x5AC) == true && GameTalk.GetFlag(0x60F) == false) {
					if (GameTalk.GetFlag(0x4864) == false) {
						GameTalk.FlagON(0x4864);
						GameTalk.AddItem(0x41E, 0x1, true);
					} else if (GameTalk.GetFlag(0x4864) == true && GameTalk.GetFlag(0x4865) == false) {
						GameTalk.AddItem(0x3AB, 0x1, true);
						GameTalk.FlagON(0x4865);
					}
				} else if (GameTalk.GetFlag(0x673) == true && GameTalk.GetFlag(0x6D7) == false) {
					if (GameTalk.GetFlag(0x4866) == false) {
						GameTalk.FlagON(0x4866);
						GameTalk.AddItem(0x3A7, 0x1, true);
					} else if (GameTalk.GetFlag(0x4866) == true && GameTalk.GetFlag(0x4867) == false) {
						GameTalk.AddItem(0x3A4, 0x1, true);
						GameTalk.FlagON(0x4867);
					}
				}
			} else if(sgr == 0){
				yield return StartCoroutine(GameTalk.WaitTalkMsg(901, "嘖！你別弄亂我東西，出去出去！"));
			}
		} else {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(901, "嘖！走開走開，別弄亂我東西，出去出去！"));
		}			
		yield break;
	}	
	public IEnumerator SmallGame_Easy(){
		// Values 0 to 4 each open one fixed board id; the Normal and Hard variants below follow
		// the same pattern with their own ids.
		int i = GameTalk.Rand(0, 5);
		if(i == 0){
			yield return StartCoroutine(GameTalk.OpenMemoryGame(101));
		} else if(i == 1){
			yield return StartCoroutine(GameTalk.OpenMemoryGame(102));
		} else if(i == 2){
			yield return StartCoroutine(GameTalk.OpenMemoryGame(104));
		} else if(i == 3){
			yield return StartCoroutine(GameTalk.OpenMemoryGame(107));
		} else if(i == 4){
			yield return StartCoroutine(GameTalk.OpenMemoryGame(109));
		}
		yield break;
	}	
	public IEnumerator SmallGame_Normal(){
		int i = GameTalk.Rand(0, 5);
		if(i == 0){
			yield return StartCoroutine(GameTalk.OpenMemoryGame(132));
		} else if(i == 1){
			yield return StartCoroutine(GameTalk.OpenMemoryGame(134));
		} else if(i == 2){
			yield return StartCoroutine(GameTalk.OpenMemoryGame(136));
		} else if(i == 3){
			yield return StartCoroutine(GameTalk.OpenMemoryGame(137));
		} else if(i == 4){
			yield return StartCoroutine(GameTalk.OpenMemoryGame(139));
		}
		yield break;
	}	
	public IEnumerator SmallGame_Hard(){
		int i = GameTalk.Rand(0, 5);
		if(i == 0){
			yield return StartCoroutine(GameTalk.OpenMemoryGame(161));
		} else if(i == 1){
			yield return StartCoroutine(GameTalk.OpenMemoryGame(163));
		} else if(i == 2){
			yield return StartCoroutine(GameTalk.OpenMemoryGame(165));
		} else if(i == 3){
			yield return StartCoroutine(GameTalk.OpenMemoryGame(166));
		} else if(i == 4){
			yield return StartCoroutine(GameTalk.OpenMemoryGame(168));
		}
		yield break;
	}	
	
// Range Talk Start --------------------------
	public IEnumerator DoRangeTalk() {
		yield return null;
	}
// Range Talk End ----------------------------
}
