/*
 * Runs a talk interaction that replays a series of ten cutscene episodes and unlocks the next
 * episode once the value from GameTalk.GetEggNumber() reaches a threshold. DoTalk brackets the
 * whole exchange with GameTalk.StartTalk and sends control to DoTalk1, which offers replays of
 * unlocked episodes, or to DoTalk2, which also offers the newest episode and records its unlock.
 * Progress is kept in game flags 7500 to 7509, which DoTalk2 and Review_4 turn on one at a time.
 * Each EggLife_N coroutine plays one episode with the same fade, hide, play and relocate sequence,
 * and ChangeMap sets the player's map afterward. The menu coroutines fill numbered slots with
 * SetTalkSelectText and then read GetTalkSelectID, so a slot number is also the value that the
 * following checks compare against.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// Every member is a coroutine except ChangeMap, so each one must run through StartCoroutine on
/// this MonoBehaviour to advance past its yields.
/// </summary>
public class Egg6200 : MonoBehaviour {
	
	/// <summary>
	/// Entry point for the conversation: it finds the highest progress flag that is set and
	/// compares the egg number with that tier's threshold to choose between DoTalk1 and DoTalk2.
	/// </summary>
	public IEnumerator DoTalk()
	{
		// Read once at the start, so a change during the conversation does not move it to a
		// different tier.
		int ID = GameTalk.GetEggNumber();
		// Called before any branch and undone at the end, so DoTalk1 and DoTalk2 run inside this
		// bracket only when they are reached through this method.
		GameTalk.StartTalk(true);
		
		// Tier 0, with no episode watched yet. An egg number of 9 or more plays episode 1 through
		// DoTalk2. With ID 8, DoTalk1 only shows its message that something is still missing.
		if( GameTalk.GetFlag(7500)==false )
		{
			if( ID >= 9 )
			{
				yield return StartCoroutine(DoTalk2());
			}
			else
			{
				yield return StartCoroutine(DoTalk1());
			}
		}
		else if( GameTalk.GetFlag(7500)==true && GameTalk.GetFlag(7501)==false )
		{
			// The threshold goes up by ten for each flag that is set: 9, 19, 29 and so on up to
			// 99. Each branch tests only its own flag and the next one, so it relies on the flags
			// being turned on in order, as this class's setters do.
			if( ID >= 19 )
			{
				// With ID 25 in this tier, 25 < 19 is false, so this branch runs and DoTalk2
				// offers episode 3 as the newest entry.
				yield return StartCoroutine(DoTalk2());
			}
			else
			{
				yield return StartCoroutine(DoTalk1());
			}
		}
		else if( GameTalk.GetFlag(7501)==true && GameTalk.GetFlag(7502)==false )
		{
			if( ID >= 29 )
			{
				yield return StartCoroutine(DoTalk2());
			}
			else
			{
				yield return StartCoroutine(DoTalk1());
			}
		}
		else if( GameTalk.GetFlag(7502)==true && GameTalk.GetFlag(7503)==false )
		{
			if( ID >= 39 )
			{
				yield return StartCoroutine(DoTalk2());
			}
			else
			{
				yield return StartCoroutine(DoTalk1());
			}
		}
		else if( GameTalk.GetFlag(7503)==true && GameTalk.GetFlag(7504)==false )
		{
			if( ID >= 49 )
			{
				yield return StartCoroutine(DoTalk2());
			}
			else
			{
				yield return StartCoroutine(DoTalk1());
			}
		}
		else if( GameTalk.GetFlag(7504)==true && GameTalk.GetFlag(7505)==false )
		{
			if( ID >= 59 )
			{
				yield return StartCoroutine(DoTalk2());
			}
			else
			{
				yield return StartCoroutine(DoTalk1());
			}
		}
		else if( GameTalk.GetFlag(7505)==true && GameTalk.GetFlag(7506)==false )
		{
			if( ID >= 69 )
			{
				yield return StartCoroutine(DoTalk2());
			}
			else
			{
				yield return StartCoroutine(DoTalk1());
			}
		}
		else if( GameTalk.GetFlag(7506)==true && GameTalk.GetFlag(7507)==false )
		{
			if( ID >= 79 )
			{
				yield return StartCoroutine(DoTalk2());
			}
			else
			{
				yield return StartCoroutine(DoTalk1());
			}
		}
		else if( GameTalk.GetFlag(7507)==true && GameTalk.GetFlag(7508)==false )
		{
			if( ID >= 89 )
			{
				yield return StartCoroutine(DoTalk2());
			}
			else
			{
				yield return StartCoroutine(DoTalk1());
			}
		}
		else if( GameTalk.GetFlag(7508)==true && GameTalk.GetFlag(7509)==false )
		{
			// Last unlock tier. At 99 or more, DoTalk2 passes to Review_3, whose second page
			// unlocks episode 10.
			if( ID >= 99 )
			{
				yield return StartCoroutine(DoTalk2());
			}
			else
			{
				yield return StartCoroutine(DoTalk1());
			}
		}
		else if( GameTalk.GetFlag(7509)==true )
		{
			// Once flag 7509 is set, the egg count is no longer consulted and only the replay list
			// is offered.
			yield return StartCoroutine(DoTalk1());
		}

		// Reached after whichever branch ran, including when the player declines, so the talk
		// bracket is always closed. If no branch matches, the method goes straight here.
		GameTalk.StartTalk(false);
		yield return null;
	}
	
	/// <summary>
	/// Replay-only menu that lists just the episodes already unlocked and never sets a flag. Its
	/// tiers use the same flag pairs as DoTalk, so it shows one more episode for each progress flag
	/// that is set.
	/// </summary>
	public IEnumerator DoTalk1()
	{
		// Nothing has been unlocked, so instead of a menu there is only a single message.
		if( GameTalk.GetFlag(7500)==false )
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(6200, "要打開好像還缺少了什麼。"));
			yield return null;
		}
		else if( GameTalk.GetFlag(7500)==true && GameTalk.GetFlag(7501)==false )
		{
			// Slot numbers double as selection IDs, and the decline option always takes the slot
			// after the last episode. With one episode unlocked, decline is slot 2.
			GameTalk.SetTalkSelectText(1, "彩蛋人生 第一集");
			GameTalk.SetTalkSelectText(2, "我現在不想看。");
			
			yield return StartCoroutine(GameTalk.ShowTalkSelectMenu("是否想要回味一下精彩的彩蛋人生呢？"));
			// A value that matches none of the slots runs no branch, and the coroutine ends with
			// no closing message.
			int select = GameTalk.GetTalkSelectID();
			if( select==1 ){ yield return StartCoroutine(EggLife_1()); }
			else if( select==2 )
			{
				// Choosing decline shows the goodbye line and closes the talk window through
				// EggLife_OFF.
				yield return StartCoroutine(EggLife_OFF());
			}
		}
		else if( GameTalk.GetFlag(7501)==true && GameTalk.GetFlag(7502)==false )
		{
			// Two episodes are unlocked here, so decline moves to slot 3. Every later tier adds
			// one episode slot and pushes decline down by one.
			GameTalk.SetTalkSelectText(1, "彩蛋人生 第一集");
			GameTalk.SetTalkSelectText(2, "彩蛋人生 第二集");
			GameTalk.SetTalkSelectText(3, "我現在不想看。");
			
			yield return StartCoroutine(GameTalk.ShowTalkSelectMenu("是否想要回味一下精彩的彩蛋人生呢？"));
			int select = GameTalk.GetTalkSelectID();
			if( select==1 ){ yield return StartCoroutine(EggLife_1()); }
			else if( select==2 ){ yield return StartCoroutine(EggLife_2()); }
			else if( select==3 )
			{
				yield return StartCoroutine(EggLife_OFF());
			}
		}
		else if( GameTalk.GetFlag(7502)==true && GameTalk.GetFlag(7503)==false )
		{
			GameTalk.SetTalkSelectText(1, "彩蛋人生 第一集");
			GameTalk.SetTalkSelectText(2, "彩蛋人生 第二集");
			GameTalk.SetTalkSelectText(3, "彩蛋人生 第三集");
			GameTalk.SetTalkSelectText(4, "我現在不想看。");
			
			yield return StartCoroutine(GameTalk.ShowTalkSelectMenu("是否想要回味一下精彩的彩蛋人生呢？"));
			int select = GameTalk.GetTalkSelectID();
			if( select==1 ){ yield return StartCoroutine(EggLife_1()); }
			else if( select==2 ){ yield return StartCoroutine(EggLife_2()); }
			else if( select==3 ){ yield return StartCoroutine(EggLife_3()); }
			else if( select==4 )
			{
				yield return StartCoroutine(EggLife_OFF());
			}
		}
		else if( GameTalk.GetFlag(7503)==true && GameTalk.GetFlag(7504)==false )
		{
			GameTalk.SetTalkSelectText(1, "彩蛋人生 第一集");
			GameTalk.SetTalkSelectText(2, "彩蛋人生 第二集");
			GameTalk.SetTalkSelectText(3, "彩蛋人生 第三集");
			GameTalk.SetTalkSelectText(4, "彩蛋人生 第四集");
			GameTalk.SetTalkSelectText(5, "我現在不想看。");
			
			yield return StartCoroutine(GameTalk.ShowTalkSelectMenu("是否想要回味一下精彩的彩蛋人生呢？"));
			int select = GameTalk.GetTalkSelectID();
			if( select==1 ){ yield return StartCoroutine(EggLife_1()); }
			else if( select==2 ){ yield return StartCoroutine(EggLife_2()); }
			else if( select==3 ){ yield return StartCoroutine(EggLife_3()); }
			else if( select==4 ){ yield return StartCoroutine(EggLife_4()); }
			else if( select==5 )
			{
				yield return StartCoroutine(EggLife_OFF());
			}
		}
		else if( GameTalk.GetFlag(7504)==true && GameTalk.GetFlag(7505)==false )
		{
			GameTalk.SetTalkSelectText(1, "彩蛋人生 第一集");
			GameTalk.SetTalkSelectText(2, "彩蛋人生 第二集");
			GameTalk.SetTalkSelectText(3, "彩蛋人生 第三集");
			GameTalk.SetTalkSelectText(4, "彩蛋人生 第四集");
			GameTalk.SetTalkSelectText(5, "彩蛋人生 第五集");
			GameTalk.SetTalkSelectText(6, "我現在不想看。");
			
			yield return StartCoroutine(GameTalk.ShowTalkSelectMenu("是否想要回味一下精彩的彩蛋人生呢？"));
			int select = GameTalk.GetTalkSelectID();
			if( select==1 ){ yield return StartCoroutine(EggLife_1()); }
			else if( select==2 ){ yield return StartCoroutine(EggLife_2()); }
			else if( select==3 ){ yield return StartCoroutine(EggLife_3()); }
			else if( select==4 ){ yield return StartCoroutine(EggLife_4()); }
			else if( select==5 ){ yield return StartCoroutine(EggLife_5()); }
			else if( select==6 )
			{
				yield return StartCoroutine(EggLife_OFF());
			}
		}
		else if( GameTalk.GetFlag(7505)==true && GameTalk.GetFlag(7506)==false )
		{
			GameTalk.SetTalkSelectText(1, "彩蛋人生 第一集");
			GameTalk.SetTalkSelectText(2, "彩蛋人生 第二集");
			GameTalk.SetTalkSelectText(3, "彩蛋人生 第三集");
			GameTalk.SetTalkSelectText(4, "彩蛋人生 第四集");
			GameTalk.SetTalkSelectText(5, "彩蛋人生 第五集");
			GameTalk.SetTalkSelectText(6, "彩蛋人生 第六集");
			GameTalk.SetTalkSelectText(7, "我現在不想看。");
			
			yield return StartCoroutine(GameTalk.ShowTalkSelectMenu("是否想要回味一下精彩的彩蛋人生呢？"));
			int select = GameTalk.GetTalkSelectID();
			if( select==1 ){ yield return StartCoroutine(EggLife_1()); }
			else if( select==2 ){ yield return StartCoroutine(EggLife_2()); }
			else if( select==3 ){ yield return StartCoroutine(EggLife_3()); }
			else if( select==4 ){ yield return StartCoroutine(EggLife_4()); }
			else if( select==5 ){ yield return StartCoroutine(EggLife_5()); }
			else if( select==6 ){ yield return StartCoroutine(EggLife_6()); }
			else if( select==7 )
			{
				yield return StartCoroutine(EggLife_OFF());
			}
		}
		else if( GameTalk.GetFlag(7506)==true && GameTalk.GetFlag(7507)==false )
		{
			GameTalk.SetTalkSelectText(1, "彩蛋人生 第一集");
			GameTalk.SetTalkSelectText(2, "彩蛋人生 第二集");
			GameTalk.SetTalkSelectText(3, "彩蛋人生 第三集");
			GameTalk.SetTalkSelectText(4, "彩蛋人生 第四集");
			GameTalk.SetTalkSelectText(5, "彩蛋人生 第五集");
			GameTalk.SetTalkSelectText(6, "彩蛋人生 第六集");
			GameTalk.SetTalkSelectText(7, "彩蛋人生 第七集");
			GameTalk.SetTalkSelectText(8, "我現在不想看。");
			
			yield return StartCoroutine(GameTalk.ShowTalkSelectMenu("是否想要回味一下精彩的彩蛋人生呢？"));
			int select = GameTalk.GetTalkSelectID();
			// Episode 7 is the newest unlocked entry in this tier, and slot 8 is decline.
			if( select==1 ){ yield return StartCoroutine(EggLife_1()); }
			else if( select==2 ){ yield return StartCoroutine(EggLife_2()); }
			else if( select==3 ){ yield return StartCoroutine(EggLife_3()); }
			else if( select==4 ){ yield return StartCoroutine(EggLife_4()); }
			else if( select==5 ){ yield return StartCoroutine(EggLife_5()); }
			else if( select==6 ){ yield return StartCoroutine(EggLife_6()); }
			if( select==7 ){ yield return StartCoroutine(EggLife_7()); }
			else if( select==8 )
			{
				yield return StartCoroutine(EggLife_OFF());
			}
		}
		else if( GameTalk.GetFlag(7507)==true && GameTalk.GetFlag(7508)==false )
		{
			GameTalk.SetTalkSelectText(1, "彩蛋人生 第一集");
			GameTalk.SetTalkSelectText(2, "彩蛋人生 第二集");
			GameTalk.SetTalkSelectText(3, "彩蛋人生 第三集");
			GameTalk.SetTalkSelectText(4, "彩蛋人生 第四集");
			GameTalk.SetTalkSelectText(5, "彩蛋人生 第五集");
			GameTalk.SetTalkSelectText(6, "彩蛋人生 第六集");
			GameTalk.SetTalkSelectText(7, "彩蛋人生 第七集");
			GameTalk.SetTalkSelectText(8, "彩蛋人生 第八集");
			GameTalk.SetTalkSelectText(9, "我現在不想看。");
			
			yield return StartCoroutine(GameTalk.ShowTalkSelectMenu("是否想要回味一下精彩的彩蛋人生呢？"));
			int select = GameTalk.GetTalkSelectID();
			if( select==1 ){ yield return StartCoroutine(EggLife_1()); }
			else if( select==2 ){ yield return StartCoroutine(EggLife_2()); }
			else if( select==3 ){ yield return StartCoroutine(EggLife_3()); }
			else if( select==4 ){ yield return StartCoroutine(EggLife_4()); }
			else if( select==5 ){ yield return StartCoroutine(EggLife_5()); }
			else if( select==6 ){ yield return StartCoroutine(EggLife_6()); }
			else if( select==7 ){ yield return StartCoroutine(EggLife_7()); }
			else if( select==8 ){ yield return StartCoroutine(EggLife_8()); }
			else if( select==9 )
			{
				yield return StartCoroutine(EggLife_OFF());
			}
		}
		else if( GameTalk.GetFlag(7508)==true && GameTalk.GetFlag(7509)==false )
		{
			GameTalk.SetTalkSelectText(1, "彩蛋人生 第一集");
			GameTalk.SetTalkSelectText(2, "彩蛋人生 第二集");
			GameTalk.SetTalkSelectText(3, "彩蛋人生 第三集");
			GameTalk.SetTalkSelectText(4, "彩蛋人生 第四集");
			GameTalk.SetTalkSelectText(5, "彩蛋人生 第五集");
			GameTalk.SetTalkSelectText(6, "彩蛋人生 第六集");
			GameTalk.SetTalkSelectText(7, "彩蛋人生 第七集");
			GameTalk.SetTalkSelectText(8, "彩蛋人生 第八集");
			GameTalk.SetTalkSelectText(9, "彩蛋人生 第九集");
			GameTalk.SetTalkSelectText(10, "我現在不想看。");
			
			yield return StartCoroutine(GameTalk.ShowTalkSelectMenu("是否想要回味一下精彩的彩蛋人生呢？"));
			int select = GameTalk.GetTalkSelectID();
			// This tier has nine episodes, the most one page holds, with decline at slot 10. Once
			// all ten are unlocked the list moves to the two-page Review_1 menu.
			if( select==1 ){ yield return StartCoroutine(EggLife_1()); }
			else if( select==2 ){ yield return StartCoroutine(EggLife_2()); }
			else if( select==3 ){ yield return StartCoroutine(EggLife_3()); }
			else if( select==4 ){ yield return StartCoroutine(EggLife_4()); }
			else if( select==5 ){ yield return StartCoroutine(EggLife_5()); }
			else if( select==6 ){ yield return StartCoroutine(EggLife_6()); }
			else if( select==7 ){ yield return StartCoroutine(EggLife_7()); }
			else if( select==8 ){ yield return StartCoroutine(EggLife_8()); }
			else if( select==9 ){ yield return StartCoroutine(EggLife_9()); }
			else if( select==10 )
			{
				yield return StartCoroutine(EggLife_OFF());
			}
		}
		else if( GameTalk.GetFlag(7509)==true )
		{
			// After flag 7509 the menu changes to the two-page list of all ten episodes in
			// Review_1.
			yield return StartCoroutine(GameTalk.WaitTalkMsg(6200, "究竟金蛋與銀蛋是否能順利的共結連理，突然出現的神祕之蛋又是誰呢？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(6200, "敬請期待更精彩無比的　彩蛋人生！"));
			// Review_1 and Review_2 call each other for paging, so every page switch adds a nested
			// coroutine that finishes only when a final choice is made.
			yield return StartCoroutine(Review_1());
		}
	}
	
	/// <summary>
	/// Unlock path, taken only when the egg number meets the current tier's threshold. The menu
	/// lists the unlocked episodes plus the next one marked as newest, and only picking that newest
	/// slot turns on the next progress flag.
	/// </summary>
	public IEnumerator DoTalk2()
	{
		// First unlock. Episode 1 plays at once with no menu and no greeting message.
		if( GameTalk.GetFlag(7500)==false )
		{
			// Flag 8000 is turned on only if it is still off. Nothing else in this class reads or
			// sets it.
			if( GameTalk.GetFlag(8000)==false )
			{
				GameTalk.FlagON(8000);
			}
			// Fade mode 1 runs before the player is hidden, and mode 0 runs after the map change,
			// the same order EggLife_1 uses.
			yield return StartCoroutine(GameTalk.WaitFadeTime(1, 0.5f));
			GameTalk.HidePlayer(true);
			// The flags are set before the cutscene plays, so progress is recorded even though the
			// story runs afterward. Flag 7511 is turned on next to every progress flag.
			GameTalk.FlagON(7511);
			GameTalk.FlagON(7500);
			// Same story key that EggLife_1 plays, which makes later replays of episode 1 show
			// this same cutscene.
			GameTalk.PlayStory(3004, "EggE00001");
			yield return StartCoroutine(GameTalk.IsPlayStoryEnd());
			GameTalk.HidePlayer(false);
			
			// The player is moved only after the story ends and before the screen fades back.
			ChangeMap();
			
			yield return StartCoroutine(GameTalk.WaitFadeTime(0, 0.5f));
		}
		else if( GameTalk.GetFlag(7500)==true && GameTalk.GetFlag(7501)==false )
		{
			// Slot 2 is the newest episode. Its label differs from the replay label only by the
			// newest marker.
			GameTalk.SetTalkSelectText(1, "彩蛋人生 第一集");
			GameTalk.SetTalkSelectText(2, "彩蛋人生 第二集－最新！");
			GameTalk.SetTalkSelectText(3, "我現在不想看。");
			
			yield return StartCoroutine(GameTalk.ShowTalkSelectMenu("最新一集彩蛋人生，感動上映！"));
			// Picking an older episode replays it without touching the flags, so the newest
			// episode stays offered on the next talk.
			int select = GameTalk.GetTalkSelectID();
			if( select==1 ){ yield return StartCoroutine(EggLife_1()); }
			else if( select==2 )
			{
				// Turning on 7501 moves DoTalk to the next tier, whose threshold is 19, so the egg
				// number must rise again before episode 3 is offered.
				GameTalk.FlagON(7511);
				GameTalk.FlagON(7501);
				yield return StartCoroutine(EggLife_2());
			}
			else if( select==3 )
			{
				// Declining leaves every flag as it was, so the same newest offer comes back on
				// the next visit.
				yield return StartCoroutine(EggLife_OFF());
			}
		}
		else if( GameTalk.GetFlag(7501)==true && GameTalk.GetFlag(7502)==false )
		{
			GameTalk.SetTalkSelectText(1, "彩蛋人生 第一集");
			GameTalk.SetTalkSelectText(2, "彩蛋人生 第二集");
			GameTalk.SetTalkSelectText(3, "彩蛋人生 第三集－最新！");
			GameTalk.SetTalkSelectText(4, "我現在不想看。");
			
			yield return StartCoroutine(GameTalk.ShowTalkSelectMenu("最新一集彩蛋人生，感動上映！"));
			int select = GameTalk.GetTalkSelectID();
			if( select==1 ){ yield return StartCoroutine(EggLife_1()); }
			else if( select==2 ){ yield return StartCoroutine(EggLife_2()); }
			else if( select==3 )
			{
				// Same pattern one tier up: flag 7502 is set before episode 3 plays.
				GameTalk.FlagON(7511);
				GameTalk.FlagON(7502);
				yield return StartCoroutine(EggLife_3());
			}
			else if( select==4 )
			{
				yield return StartCoroutine(EggLife_OFF());
			}
		}
		else if( GameTalk.GetFlag(7502)==true && GameTalk.GetFlag(7503)==false )
		{
			GameTalk.SetTalkSelectText(1, "彩蛋人生 第一集");
			GameTalk.SetTalkSelectText(2, "彩蛋人生 第二集");
			GameTalk.SetTalkSelectText(3, "彩蛋人生 第三集");
			GameTalk.SetTalkSelectText(4, "彩蛋人生 第四集－最新！");
			GameTalk.SetTalkSelectText(5, "我現在不想看。");
			
			yield return StartCoroutine(GameTalk.ShowTalkSelectMenu("最新一集彩蛋人生，感動上映！"));
			int select = GameTalk.GetTalkSelectID();
			if( select==1 ){ yield return StartCoroutine(EggLife_1()); }
			else if( select==2 ){ yield return StartCoroutine(EggLife_2()); }
			else if( select==3 ){ yield return StartCoroutine(EggLife_3()); }
			else if( select==4 )
			{
				GameTalk.FlagON(7511);
				GameTalk.FlagON(7503);
				yield return StartCoroutine(EggLife_4());
			}
			else if( select==5 )
			{
				yield return StartCoroutine(EggLife_OFF());
			}
		}
		else if( GameTalk.GetFlag(7503)==true && GameTalk.GetFlag(7504)==false )
		{
			GameTalk.SetTalkSelectText(1, "彩蛋人生 第一集");
			GameTalk.SetTalkSelectText(2, "彩蛋人生 第二集");
			GameTalk.SetTalkSelectText(3, "彩蛋人生 第三集");
			GameTalk.SetTalkSelectText(4, "彩蛋人生 第四集");
			GameTalk.SetTalkSelectText(5, "彩蛋人生 第五集－最新！");
			GameTalk.SetTalkSelectText(6, "我現在不想看。");
			
			yield return StartCoroutine(GameTalk.ShowTalkSelectMenu("最新一集彩蛋人生，感動上映！"));
			int select = GameTalk.GetTalkSelectID();
			if( select==1 ){ yield return StartCoroutine(EggLife_1()); }
			else if( select==2 ){ yield return StartCoroutine(EggLife_2()); }
			else if( select==3 ){ yield return StartCoroutine(EggLife_3()); }
			else if( select==4 ){ yield return StartCoroutine(EggLife_4()); }
			else if( select==5 )
			{
				GameTalk.FlagON(7511);
				GameTalk.FlagON(7504);
				yield return StartCoroutine(EggLife_5());
			}
			else if( select==6 )
			{
				yield return StartCoroutine(EggLife_OFF());
			}
		}
		else if( GameTalk.GetFlag(7504)==true && GameTalk.GetFlag(7505)==false )
		{
			GameTalk.SetTalkSelectText(1, "彩蛋人生 第一集");
			GameTalk.SetTalkSelectText(2, "彩蛋人生 第二集");
			GameTalk.SetTalkSelectText(3, "彩蛋人生 第三集");
			GameTalk.SetTalkSelectText(4, "彩蛋人生 第四集");
			GameTalk.SetTalkSelectText(5, "彩蛋人生 第五集");
			GameTalk.SetTalkSelectText(6, "彩蛋人生 第六集－最新！");
			GameTalk.SetTalkSelectText(7, "我現在不想看。");
			
			yield return StartCoroutine(GameTalk.ShowTalkSelectMenu("最新一集彩蛋人生，感動上映！"));
			int select = GameTalk.GetTalkSelectID();
			if( select==1 ){ yield return StartCoroutine(EggLife_1()); }
			else if( select==2 ){ yield return StartCoroutine(EggLife_2()); }
			else if( select==3 ){ yield return StartCoroutine(EggLife_3()); }
			else if( select==4 ){ yield return StartCoroutine(EggLife_4()); }
			else if( select==5 ){ yield return StartCoroutine(EggLife_5()); }
			else if( select==6 )
			{
				GameTalk.FlagON(7511);
				GameTalk.FlagON(7505);
				yield return StartCoroutine(EggLife_6());
			}
			else if( select==7 )
			{
				yield return StartCoroutine(EggLife_OFF());
			}
		}
		else if( GameTalk.GetFlag(7505)==true && GameTalk.GetFlag(7506)==false )
		{
			GameTalk.SetTalkSelectText(1, "彩蛋人生 第一集");
			GameTalk.SetTalkSelectText(2, "彩蛋人生 第二集");
			GameTalk.SetTalkSelectText(3, "彩蛋人生 第三集");
			GameTalk.SetTalkSelectText(4, "彩蛋人生 第四集");
			GameTalk.SetTalkSelectText(5, "彩蛋人生 第五集");
			GameTalk.SetTalkSelectText(6, "彩蛋人生 第六集");
			GameTalk.SetTalkSelectText(7, "彩蛋人生 第七集－最新！");
			GameTalk.SetTalkSelectText(8, "我現在不想看。");
			
			yield return StartCoroutine(GameTalk.ShowTalkSelectMenu("最新一集彩蛋人生，感動上映！"));
			int select = GameTalk.GetTalkSelectID();
			if( select==1 ){ yield return StartCoroutine(EggLife_1()); }
			else if( select==2 ){ yield return StartCoroutine(EggLife_2()); }
			else if( select==3 ){ yield return StartCoroutine(EggLife_3()); }
			else if( select==4 ){ yield return StartCoroutine(EggLife_4()); }
			else if( select==5 ){ yield return StartCoroutine(EggLife_5()); }
			else if( select==6 ){ yield return StartCoroutine(EggLife_6()); }
			else if( select==7 )
			{
				GameTalk.FlagON(7511);
				GameTalk.FlagON(7506);
				yield return StartCoroutine(EggLife_7());
			}
			else if( select==8 )
			{
				yield return StartCoroutine(EggLife_OFF());
			}
		}
		else if( GameTalk.GetFlag(7506)==true && GameTalk.GetFlag(7507)==false )
		{
			GameTalk.SetTalkSelectText(1, "彩蛋人生 第一集");
			GameTalk.SetTalkSelectText(2, "彩蛋人生 第二集");
			GameTalk.SetTalkSelectText(3, "彩蛋人生 第三集");
			GameTalk.SetTalkSelectText(4, "彩蛋人生 第四集");
			GameTalk.SetTalkSelectText(5, "彩蛋人生 第五集");
			GameTalk.SetTalkSelectText(6, "彩蛋人生 第六集");
			GameTalk.SetTalkSelectText(7, "彩蛋人生 第七集");
			GameTalk.SetTalkSelectText(8, "彩蛋人生 第八集－最新！");
			GameTalk.SetTalkSelectText(9, "我現在不想看。");
			
			yield return StartCoroutine(GameTalk.ShowTalkSelectMenu("最新一集彩蛋人生，感動上映！"));
			int select = GameTalk.GetTalkSelectID();
			if( select==1 ){ yield return StartCoroutine(EggLife_1()); }
			else if( select==2 ){ yield return StartCoroutine(EggLife_2()); }
			else if( select==3 ){ yield return StartCoroutine(EggLife_3()); }
			else if( select==4 ){ yield return StartCoroutine(EggLife_4()); }
			else if( select==5 ){ yield return StartCoroutine(EggLife_5()); }
			else if( select==6 ){ yield return StartCoroutine(EggLife_6()); }
			else if( select==7 ){ yield return StartCoroutine(EggLife_7()); }
			else if( select==8 )
			{
				GameTalk.FlagON(7511);
				GameTalk.FlagON(7507);
				yield return StartCoroutine(EggLife_8());
			}
			else if( select==9 )
			{
				yield return StartCoroutine(EggLife_OFF());
			}
		}
		else if( GameTalk.GetFlag(7507)==true && GameTalk.GetFlag(7508)==false )
		{
			GameTalk.SetTalkSelectText(1, "彩蛋人生 第一集");
			GameTalk.SetTalkSelectText(2, "彩蛋人生 第二集");
			GameTalk.SetTalkSelectText(3, "彩蛋人生 第三集");
			GameTalk.SetTalkSelectText(4, "彩蛋人生 第四集");
			GameTalk.SetTalkSelectText(5, "彩蛋人生 第五集");
			GameTalk.SetTalkSelectText(6, "彩蛋人生 第六集");
			GameTalk.SetTalkSelectText(7, "彩蛋人生 第七集");
			GameTalk.SetTalkSelectText(8, "彩蛋人生 第八集");
			GameTalk.SetTalkSelectText(9, "彩蛋人生 第九集－最新！");
			GameTalk.SetTalkSelectText(10, "我現在不想看。");
			
			yield return StartCoroutine(GameTalk.ShowTalkSelectMenu("最新一集彩蛋人生，感動上映！"));
			int select = GameTalk.GetTalkSelectID();
			if( select==1 ){ yield return StartCoroutine(EggLife_1()); }
			else if( select==2 ){ yield return StartCoroutine(EggLife_2()); }
			else if( select==3 ){ yield return StartCoroutine(EggLife_3()); }
			else if( select==4 ){ yield return StartCoroutine(EggLife_4()); }
			else if( select==5 ){ yield return StartCoroutine(EggLife_5()); }
			else if( select==6 ){ yield return StartCoroutine(EggLife_6()); }
			else if( select==7 ){ yield return StartCoroutine(EggLife_7()); }
			else if( select==8 ){ yield return StartCoroutine(EggLife_8()); }
			else if( select==9 )
			{
				// Flag 7508 is set before episode 9 plays, which makes DoTalk pick the last tier
				// and its threshold of 99 next time.
				GameTalk.FlagON(7511);
				GameTalk.FlagON(7508);
				yield return StartCoroutine(EggLife_9());
			}
			else if( select==10 )
			{
				yield return StartCoroutine(EggLife_OFF());
			}
		}
		else if( GameTalk.GetFlag(7508)==true && GameTalk.GetFlag(7509)==false )
		{
			// Ten entries no longer fit on one page, so this tier uses the two-page Review_3 and
			// Review_4 menus instead of building one here.
			yield return StartCoroutine(Review_3());
		}
		
		// With 7509 set no branch matches, and the coroutine just ends after one frame. DoTalk
		// sends that state to DoTalk1 instead.
		yield return null;
	}
	
	/// <summary>
	/// First page of the replay list for after flag 7509 is set: episodes 1 to 5, a next-page slot
	/// and decline. It never sets flags.
	/// </summary>
	public IEnumerator Review_1()
	{
		GameTalk.SetTalkSelectText(1, "彩蛋人生 第一集");
		GameTalk.SetTalkSelectText(2, "彩蛋人生 第二集");
		GameTalk.SetTalkSelectText(3, "彩蛋人生 第三集");
		GameTalk.SetTalkSelectText(4, "彩蛋人生 第四集");
		GameTalk.SetTalkSelectText(5, "彩蛋人生 第五集");
		// Slot 6 turns pages instead of playing an episode, so decline moves to slot 7.
		GameTalk.SetTalkSelectText(6, "下一頁");
		GameTalk.SetTalkSelectText(7, "我現在不想看。");
			
		yield return StartCoroutine(GameTalk.ShowTalkSelectMenu("是否想要回味一下精彩的彩蛋人生呢。"));
		int select = GameTalk.GetTalkSelectID();
		// Slot 6 starts Review_2 and waits for it, and control comes back here only after Review_2
		// and everything it starts have finished.
		if( select==1 ){ yield return StartCoroutine(EggLife_1()); }
		else if( select==2 ){ yield return StartCoroutine(EggLife_2()); }
		else if( select==3 ){ yield return StartCoroutine(EggLife_3()); }
		else if( select==4 ){ yield return StartCoroutine(EggLife_4()); }
		else if( select==5 ){ yield return StartCoroutine(EggLife_5()); }
		else if( select==6 ){ yield return StartCoroutine(Review_2()); }
		else if( select==7 ){ yield return StartCoroutine(EggLife_OFF()); }
	}
	
	/// <summary>
	/// Second replay page: slot 1 goes back, slots 2 to 6 map to episodes 6 to 10 (slot N plays
	/// episode N+4), and slot 7 declines.
	/// </summary>
	public IEnumerator Review_2()
	{
		GameTalk.SetTalkSelectText(1, "上一頁");
		GameTalk.SetTalkSelectText(2, "彩蛋人生 第六集");
		GameTalk.SetTalkSelectText(3, "彩蛋人生 第七集");
		GameTalk.SetTalkSelectText(4, "彩蛋人生 第八集");
		GameTalk.SetTalkSelectText(5, "彩蛋人生 第九集");
		GameTalk.SetTalkSelectText(6, "彩蛋人生 第十集");
		GameTalk.SetTalkSelectText(7, "我現在不想看。");
			
		yield return StartCoroutine(GameTalk.ShowTalkSelectMenu("是否想要回味一下精彩的彩蛋人生呢。"));
		int select = GameTalk.GetTalkSelectID();
		// After Review_1 returns, select is still 1, so none of the checks below match and this
		// page ends without running again.
		if( select==1 ){ yield return StartCoroutine(Review_1()); }
		if( select==2 ){ yield return StartCoroutine(EggLife_6()); }
		else if( select==3 ){ yield return StartCoroutine(EggLife_7()); }
		else if( select==4 ){ yield return StartCoroutine(EggLife_8()); }
		else if( select==5 ){ yield return StartCoroutine(EggLife_9()); }
		else if( select==6 ){ yield return StartCoroutine(EggLife_10()); }
		else if( select==7 )
		{
			// Decline on this page shows the same goodbye line and closes the window inline
			// instead of calling EggLife_OFF.
			yield return StartCoroutine(GameTalk.WaitTalkMsg(6200, "那麼，想看時再過來找我吧！"));
			
			GameTalk.CloseTalkMsg();
		}
	}
	
	/// <summary>
	/// Same layout as Review_1 with a different prompt. DoTalk2 reaches it only when flag 7508 is
	/// set, 7509 is not, and the egg number is 99 or more.
	/// </summary>
	public IEnumerator Review_3()
	{
		GameTalk.SetTalkSelectText(1, "彩蛋人生 第一集");
		GameTalk.SetTalkSelectText(2, "彩蛋人生 第二集");
		GameTalk.SetTalkSelectText(3, "彩蛋人生 第三集");
		GameTalk.SetTalkSelectText(4, "彩蛋人生 第四集");
		GameTalk.SetTalkSelectText(5, "彩蛋人生 第五集");
		GameTalk.SetTalkSelectText(6, "下一頁");
		GameTalk.SetTalkSelectText(7, "我現在不想看。");
			
		// Slot 6 leads to Review_4, the only page where episode 10 is offered as newest.
		yield return StartCoroutine(GameTalk.ShowTalkSelectMenu("備受矚目的精彩大結局！感動上映！"));
		int select = GameTalk.GetTalkSelectID();
		if( select==1 ){ yield return StartCoroutine(EggLife_1()); }
		else if( select==2 ){ yield return StartCoroutine(EggLife_2()); }
		else if( select==3 ){ yield return StartCoroutine(EggLife_3()); }
		else if( select==4 ){ yield return StartCoroutine(EggLife_4()); }
		else if( select==5 ){ yield return StartCoroutine(EggLife_5()); }
		else if( select==6 ){ yield return StartCoroutine(Review_4()); }
		else if( select==7 ){ yield return StartCoroutine(EggLife_OFF()); }
	}
	
	/// <summary>
	/// Second unlock page. Choosing slot 6 records the final progress flag, while slots 2 to 5
	/// replay episodes 6 to 9 without changing flags.
	/// </summary>
	public IEnumerator Review_4()
	{
		GameTalk.SetTalkSelectText(1, "上一頁");
		GameTalk.SetTalkSelectText(2, "彩蛋人生 第六集");
		GameTalk.SetTalkSelectText(3, "彩蛋人生 第七集");
		GameTalk.SetTalkSelectText(4, "彩蛋人生 第八集");
		GameTalk.SetTalkSelectText(5, "彩蛋人生 第九集");
		GameTalk.SetTalkSelectText(6, "彩蛋人生 第十集－最新！");
		GameTalk.SetTalkSelectText(7, "我現在不想看。");
			
		yield return StartCoroutine(GameTalk.ShowTalkSelectMenu("備受矚目的精彩大結局！感動上映！"));
		int select = GameTalk.GetTalkSelectID();
		// Going back nests Review_3 inside this call. Once it returns, select is still 1, so no
		// later check matches.
		if( select==1 ){ yield return StartCoroutine(Review_3()); }
		if( select==2 ){ yield return StartCoroutine(EggLife_6()); }
		else if( select==3 ){ yield return StartCoroutine(EggLife_7()); }
		else if( select==4 ){ yield return StartCoroutine(EggLife_8()); }
		else if( select==5 ){ yield return StartCoroutine(EggLife_9()); }
		else if( select==6 )
		{
			// Turning on 7509 ends the unlock sequence: after this, DoTalk sends every talk to
			// DoTalk1, which shows two lines and the Review_1 list.
			GameTalk.FlagON(7511);
			GameTalk.FlagON(7509);
			yield return StartCoroutine(EggLife_10());
		}
		else if( select==7 )
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(6200, "那麼，想看時再過來找我吧！"));
			
			GameTalk.CloseTalkMsg();
		}
	}
	
	/// <summary>
	/// Plays one episode. The steps run in this order: closing message, fade mode 1, hide player,
	/// play story, wait for its end, show player, ChangeMap, fade mode 0. EggLife_2 to EggLife_10
	/// repeat this sequence and change only the story key.
	/// </summary>
	public IEnumerator EggLife_1()
	{
		yield return StartCoroutine(GameTalk.WaitTalkMsg(6200, "祝您觀影愉快。"));
		// The talk window is closed before the fade, so it is not left open while the cutscene
		// plays.
		GameTalk.CloseTalkMsg();

		yield return StartCoroutine(GameTalk.WaitFadeTime(1, 0.5f));
		// The player is hidden only for the length of the story and shown again right after
		// IsPlayStoryEnd finishes.
		GameTalk.HidePlayer(true);
		GameTalk.PlayStory(3004, "EggE00001");
		// Waits until the story is reported finished, and the later steps run only after that.
		yield return StartCoroutine(GameTalk.IsPlayStoryEnd());
		GameTalk.HidePlayer(false);
		
		// Every episode ends with the same relocation, no matter where the talk started.
		ChangeMap();
		
		yield return StartCoroutine(GameTalk.WaitFadeTime(0, 0.5f));
	}
	
	/// <summary>
	/// Same sequence as EggLife_1 with story key EggE00002. It is reached from the DoTalk1 replay
	/// menus, the unlock menus in DoTalk2 and the first replay pages.
	/// </summary>
	public IEnumerator EggLife_2()
	{
		yield return StartCoroutine(GameTalk.WaitTalkMsg(6200, "祝您觀影愉快。"));
		GameTalk.CloseTalkMsg();
		
		yield return StartCoroutine(GameTalk.WaitFadeTime(1, 0.5f));
		GameTalk.HidePlayer(true);
		GameTalk.PlayStory(3004, "EggE00002");
		yield return StartCoroutine(GameTalk.IsPlayStoryEnd());
		GameTalk.HidePlayer(false);
		
		ChangeMap();
		
		yield return StartCoroutine(GameTalk.WaitFadeTime(0, 0.5f));
	}
	
	/// <summary>
	/// Same sequence with story key EggE00003.
	/// </summary>
	public IEnumerator EggLife_3()
	{
		yield return StartCoroutine(GameTalk.WaitTalkMsg(6200, "祝您觀影愉快。"));
		GameTalk.CloseTalkMsg();
		
		yield return StartCoroutine(GameTalk.WaitFadeTime(1, 0.5f));
		GameTalk.HidePlayer(true);
		GameTalk.PlayStory(3004, "EggE00003");
		yield return StartCoroutine(GameTalk.IsPlayStoryEnd());
		GameTalk.HidePlayer(false);
		
		ChangeMap();
		
		yield return StartCoroutine(GameTalk.WaitFadeTime(0, 0.5f));
	}
	
	/// <summary>
	/// Same sequence with story key EggE00004.
	/// </summary>
	public IEnumerator EggLife_4()
	{
		yield return StartCoroutine(GameTalk.WaitTalkMsg(6200, "祝您觀影愉快。"));
		GameTalk.CloseTalkMsg();
		
		yield return StartCoroutine(GameTalk.WaitFadeTime(1, 0.5f));
		GameTalk.HidePlayer(true);
		GameTalk.PlayStory(3004, "EggE00004");
		yield return StartCoroutine(GameTalk.IsPlayStoryEnd());
		GameTalk.HidePlayer(false);
		
		ChangeMap();
		
		yield return StartCoroutine(GameTalk.WaitFadeTime(0, 0.5f));
	}
	
	/// <summary>
	/// Same sequence with story key EggE00005, the last episode on the first page of the two-page
	/// menus.
	/// </summary>
	public IEnumerator EggLife_5()
	{
		yield return StartCoroutine(GameTalk.WaitTalkMsg(6200, "祝您觀影愉快。"));
		GameTalk.CloseTalkMsg();
		
		yield return StartCoroutine(GameTalk.WaitFadeTime(1, 0.5f));
		GameTalk.HidePlayer(true);
		GameTalk.PlayStory(3004, "EggE00005");
		yield return StartCoroutine(GameTalk.IsPlayStoryEnd());
		GameTalk.HidePlayer(false);
		
		ChangeMap();
		
		yield return StartCoroutine(GameTalk.WaitFadeTime(0, 0.5f));
	}
	
	/// <summary>
	/// Same sequence with story key EggE00006. On the second pages it sits in slot 2, after the
	/// back slot.
	/// </summary>
	public IEnumerator EggLife_6()
	{
		yield return StartCoroutine(GameTalk.WaitTalkMsg(6200, "祝您觀影愉快。"));
		GameTalk.CloseTalkMsg();
		
		yield return StartCoroutine(GameTalk.WaitFadeTime(1, 0.5f));
		GameTalk.HidePlayer(true);
		GameTalk.PlayStory(3004, "EggE00006");
		yield return StartCoroutine(GameTalk.IsPlayStoryEnd());
		GameTalk.HidePlayer(false);
		
		ChangeMap();
		
		yield return StartCoroutine(GameTalk.WaitFadeTime(0, 0.5f));
	}
	
	/// <summary>
	/// Same sequence with story key EggE00007.
	/// </summary>
	public IEnumerator EggLife_7()
	{
		yield return StartCoroutine(GameTalk.WaitTalkMsg(6200, "祝您觀影愉快。"));
		GameTalk.CloseTalkMsg();
		
		yield return StartCoroutine(GameTalk.WaitFadeTime(1, 0.5f));
		GameTalk.HidePlayer(true);
		GameTalk.PlayStory(3004, "EggE00007");
		yield return StartCoroutine(GameTalk.IsPlayStoryEnd());
		GameTalk.HidePlayer(false);
		
		ChangeMap();
		
		yield return StartCoroutine(GameTalk.WaitFadeTime(0, 0.5f));
	}
	
	/// <summary>
	/// Same sequence with story key EggE00008.
	/// </summary>
	public IEnumerator EggLife_8()
	{
		yield return StartCoroutine(GameTalk.WaitTalkMsg(6200, "祝您觀影愉快。"));
		GameTalk.CloseTalkMsg();
		
		yield return StartCoroutine(GameTalk.WaitFadeTime(1, 0.5f));
		GameTalk.HidePlayer(true);
		GameTalk.PlayStory(3004, "EggE00008");
		yield return StartCoroutine(GameTalk.IsPlayStoryEnd());
		GameTalk.HidePlayer(false);
		
		ChangeMap();
		
		yield return StartCoroutine(GameTalk.WaitFadeTime(0, 0.5f));
	}
	
	/// <summary>
	/// Same sequence with story key EggE00009. DoTalk2 plays it as newest right after setting flag
	/// 7508.
	/// </summary>
	public IEnumerator EggLife_9()
	{
		yield return StartCoroutine(GameTalk.WaitTalkMsg(6200, "祝您觀影愉快。"));
		GameTalk.CloseTalkMsg();
		
		yield return StartCoroutine(GameTalk.WaitFadeTime(1, 0.5f));
		GameTalk.HidePlayer(true);
		GameTalk.PlayStory(3004, "EggE00009");
		yield return StartCoroutine(GameTalk.IsPlayStoryEnd());
		GameTalk.HidePlayer(false);
		
		ChangeMap();
		
		yield return StartCoroutine(GameTalk.WaitFadeTime(0, 0.5f));
	}
	
	/// <summary>
	/// Same sequence with story key EggE00010. It is reached only from the second page of a
	/// two-page menu, Review_2 or Review_4.
	/// </summary>
	public IEnumerator EggLife_10()
	{
		yield return StartCoroutine(GameTalk.WaitTalkMsg(6200, "祝您觀影愉快。"));
		GameTalk.CloseTalkMsg();
		
		yield return StartCoroutine(GameTalk.WaitFadeTime(1, 0.5f));
		GameTalk.HidePlayer(true);
		GameTalk.PlayStory(3004, "EggE00010");
		yield return StartCoroutine(GameTalk.IsPlayStoryEnd());
		GameTalk.HidePlayer(false);
		
		ChangeMap();
		
		yield return StartCoroutine(GameTalk.WaitFadeTime(0, 0.5f));
	}
	
	/// <summary>
	/// Shared decline handler used by the single-page menus and the first pages. It shows a goodbye
	/// line and closes the window but plays nothing and sets no flags.
	/// </summary>
	public IEnumerator EggLife_OFF()
	{
		yield return StartCoroutine(GameTalk.WaitTalkMsg(6200, "那麼，想看時再過來找我吧！"));
		GameTalk.CloseTalkMsg();
	}
	
	/// <summary>
	/// Shared by every episode path so that they all end at the same destination. Changing these
	/// arguments changes where the player ends up after every cutscene.
	/// </summary>
	public void ChangeMap()
	{
		// The arguments are fixed literals, so the destination does not depend on where the talk
		// began.
		GameTalk.ChangeRoleMap(-1, 1000, 334.84f, 18.8f, 655.89f, 180.0f);
	}
}
