/*
 * Runs a one-off random event when the player talks to one of the NPCs with IDs 6020 to 6119,
 * except 6089. For a matched ID it opens talk mode, sets a flag tied to that NPC, and rolls a
 * random number. The roll picks a fight to start and wait on, a party health restore call, or a
 * party health cost call, each with numbers fixed for that NPC. Afterwards it calls
 * LorreRel.EggKing while flag 7601 reads false, closes talk mode, and disables the matched NPC.
 * DoTalk is the entry point and only runs EggEvent to completion; the class keeps no state of its
 * own, and all state goes through the static GameTalk and LorreRel calls.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Derives from MonoBehaviour so it can run coroutines. StartCoroutine needs a live component, so
/// this script must be on an active GameObject for the nested fight waits to run.
/// </summary>
public class Egg_Event : MonoBehaviour
{
	
	//npc對話用
	public IEnumerator DoTalk()
	{
		// Yielding on the nested coroutine means a caller that yields on DoTalk resumes only after
		// the whole event has finished, including any fight wait and the final frame yield.
		yield return StartCoroutine(EggEvent());

	}

	/// <summary>
	/// A single if/else-if chain keyed on the NPC ID. Every matched branch follows the same steps:
	/// set the flag, roll, run one outcome, mark the NPC for removal. None of the branches returns
	/// early, so every path reaches the shared closing steps at the end.
	/// </summary>
	public IEnumerator EggEvent()
	{
		// Set to true only inside the matched ID branches. An ID that no branch matches leaves it
		// false, so that NPC is not disabled at the end.
		bool del = false;
		// Read once and used both to choose the branch and as the target of DisableRole, so the
		// NPC that picked the outcome is the one removed.
		int ID = GameTalk.GetNpcID();
		
		// Opened before any branch runs and closed again only after the 7601 check. Any fight
		// started inside a branch therefore begins and ends while talk mode is on.
		GameTalk.StartTalk(true);	
		
		// In every branch the flag number is the ID plus 1800, so 6020 maps to 7820 and 6119 maps
		// to 7919. The guard writes the flag only when it reads false, so a repeat visit leaves it
		// alone.
		if(ID == 6020){
			
			if(!GameTalk.GetFlag(7820)){
				GameTalk.FlagON(7820);
			}
			
			// Only the results 0, 1 and 2 have a branch below. Any other value runs no outcome,
			// but del is still set to true and the NPC is still disabled.
			int _rand = GameTalk.Rand(0,3); 
			
			if(_rand == 0){
				// Each yield waits for the nested coroutine to finish. WaitFightOver starts only
				// after CallFight returns, and the event does not move on until the fight wait
				// ends.
				yield return StartCoroutine(GameTalk.CallFight(845));
				yield return StartCoroutine(GameTalk.WaitFightOver());
			}else if(_rand == 1){
				// The third argument is 0 in every restore call and every cost call in this
				// method. Only the first two numbers change from NPC to NPC.
				GameTalk.RestorePartyHealthRatio1(5,6,0);
			}else if(_rand == 2){
				GameTalk.CostPartyHealthRatio(7,5,0);
			}
			
			// Set after whichever outcome ran, fight or not, so the NPC is removed whatever the
			// roll gave.
			del = true;
			
		}else if(ID == 6021){
			
			// ID 6021 uses flag 7821. A roll of 0 fights 846, 1 restores with 7 and 7, and 2 costs
			// 6 and 8.
			if(!GameTalk.GetFlag(7821)){
				GameTalk.FlagON(7821);
			}
			
			int _rand = GameTalk.Rand(0,3); 
			
			if(_rand == 0){
				yield return StartCoroutine(GameTalk.CallFight(846));
				yield return StartCoroutine(GameTalk.WaitFightOver());
			}else if(_rand == 1){
				GameTalk.RestorePartyHealthRatio1(7,7,0);
			}else if(_rand == 2){
				GameTalk.CostPartyHealthRatio(6,8,0);
			}
			
			del = true;
		
		}else if(ID == 6022){
			
			// ID 6022 uses flag 7822. The roll picks fight 841, restore 8 and 8, or cost 5 and 5.
			if(!GameTalk.GetFlag(7822)){
				GameTalk.FlagON(7822);
			}
			
			int _rand = GameTalk.Rand(0,3); 
			
			if(_rand == 0){
				yield return StartCoroutine(GameTalk.CallFight(841));
				yield return StartCoroutine(GameTalk.WaitFightOver());
			}else if(_rand == 1){
				GameTalk.RestorePartyHealthRatio1(8,8,0);
			}else if(_rand == 2){
				GameTalk.CostPartyHealthRatio(5,5,0);
			}
			
			del = true;
			
		}else if(ID == 6023){
			
			// ID 6023 uses flag 7823. The roll picks fight 842, restore 7 and 7, or cost 8 and 8.
			if(!GameTalk.GetFlag(7823)){
				GameTalk.FlagON(7823);
			}
			
			int _rand = GameTalk.Rand(0,3); 
			
			if(_rand == 0){
				yield return StartCoroutine(GameTalk.CallFight(842));
				yield return StartCoroutine(GameTalk.WaitFightOver());
			}else if(_rand == 1){
				GameTalk.RestorePartyHealthRatio1(7,7,0);
			}else if(_rand == 2){
				GameTalk.CostPartyHealthRatio(8,8,0);
			}
			
			del = true;
			
			
		}else if(ID == 6024){
			
			// ID 6024 uses flag 7824. The roll picks fight 851, restore 2 and 2, or cost 3 and 3.
			if(!GameTalk.GetFlag(7824)){
				GameTalk.FlagON(7824);
			}
			
			int _rand = GameTalk.Rand(0,3); 
			
			if(_rand == 0){
				yield return StartCoroutine(GameTalk.CallFight(851));
				yield return StartCoroutine(GameTalk.WaitFightOver());
			}else if(_rand == 1){
				GameTalk.RestorePartyHealthRatio1(2,2,0);
			}else if(_rand == 2){
				GameTalk.CostPartyHealthRatio(3,3,0);
			}
			
			del = true;
			
			
		}else if(ID == 6025){
			
			// ID 6025 uses flag 7825. The roll picks fight 847, restore 8 and 5, or cost 7 and 6.
			if(!GameTalk.GetFlag(7825)){
				GameTalk.FlagON(7825);
			}
			
			int _rand = GameTalk.Rand(0,3); 
			
			if(_rand == 0){
				yield return StartCoroutine(GameTalk.CallFight(847));
				yield return StartCoroutine(GameTalk.WaitFightOver());
			}else if(_rand == 1){
				GameTalk.RestorePartyHealthRatio1(8,5,0);
			}else if(_rand == 2){
				GameTalk.CostPartyHealthRatio(7,6,0);
			}
			
			del = true;
			
			
		}else if(ID == 6026){
			
			// ID 6026 uses flag 7826. The roll picks fight 844, restore 7 and 5, or cost 7 and 8.
			if(!GameTalk.GetFlag(7826)){
				GameTalk.FlagON(7826);
			}
			
			int _rand = GameTalk.Rand(0,3); 
			
			if(_rand == 0){
				yield return StartCoroutine(GameTalk.CallFight(844));
				yield return StartCoroutine(GameTalk.WaitFightOver());
			}else if(_rand == 1){
				GameTalk.RestorePartyHealthRatio1(7,5,0);
			}else if(_rand == 2){
				GameTalk.CostPartyHealthRatio(7,8,0);
			}
			
			del = true;
			
			
		}else if(ID == 6027){
			
			// ID 6027 uses flag 7827. The roll picks fight 843, restore 8 and 5, or cost 5 and 7.
			if(!GameTalk.GetFlag(7827)){
				GameTalk.FlagON(7827);
			}
			
			int _rand = GameTalk.Rand(0,3); 
			
			if(_rand == 0){
				yield return StartCoroutine(GameTalk.CallFight(843));
				yield return StartCoroutine(GameTalk.WaitFightOver());
			}else if(_rand == 1){
				GameTalk.RestorePartyHealthRatio1(8,5,0);
			}else if(_rand == 2){
				GameTalk.CostPartyHealthRatio(5,7,0);
			}
			
			del = true;
			
			
		}else if(ID == 6028){
			
			// ID 6028 uses flag 7828. The roll picks fight 849, restore 8 and 8, or cost 7 and 5.
			if(!GameTalk.GetFlag(7828)){
				GameTalk.FlagON(7828);
			}
			
			int _rand = GameTalk.Rand(0,3); 
			
			if(_rand == 0){
				yield return StartCoroutine(GameTalk.CallFight(849));
				yield return StartCoroutine(GameTalk.WaitFightOver());
			}else if(_rand == 1){
				GameTalk.RestorePartyHealthRatio1(8,8,0);
			}else if(_rand == 2){
				GameTalk.CostPartyHealthRatio(7,5,0);
			}
			
			del = true;
			
			
		}else if(ID == 6029){
			
			// ID 6029 uses flag 7829. The roll picks fight 850, restore 7 and 7, or cost 6 and 5.
			if(!GameTalk.GetFlag(7829)){
				GameTalk.FlagON(7829);
			}
			
			int _rand = GameTalk.Rand(0,3); 
			
			if(_rand == 0){
				yield return StartCoroutine(GameTalk.CallFight(850));
				yield return StartCoroutine(GameTalk.WaitFightOver());
			}else if(_rand == 1){
				GameTalk.RestorePartyHealthRatio1(7,7,0);
			}else if(_rand == 2){
				GameTalk.CostPartyHealthRatio(6,5,0);
			}
			
			del = true;
			
			
		}else if(ID == 6030){
			
			// ID 6030 uses flag 7830. The roll picks fight 848, restore 5 and 5, or cost 3 and 2.
			if(!GameTalk.GetFlag(7830)){
				GameTalk.FlagON(7830);
			}
			
			int _rand = GameTalk.Rand(0,3); 
			
			if(_rand == 0){
				yield return StartCoroutine(GameTalk.CallFight(848));
				yield return StartCoroutine(GameTalk.WaitFightOver());
			}else if(_rand == 1){
				GameTalk.RestorePartyHealthRatio1(5,5,0);
			}else if(_rand == 2){
				GameTalk.CostPartyHealthRatio(3,2,0);
			}
			
			del = true;
			
			
		}else if(ID == 6031){
			
			// ID 6031 uses flag 7831. The fight numbers drop into the 810s and 820s from here,
			// starting with fight 820; restore is 2 and 2, and cost is 3 and 3.
			if(!GameTalk.GetFlag(7831)){
				GameTalk.FlagON(7831);
			}
			
			int _rand = GameTalk.Rand(0,3); 
			
			if(_rand == 0){
				yield return StartCoroutine(GameTalk.CallFight(820));
				yield return StartCoroutine(GameTalk.WaitFightOver());
			}else if(_rand == 1){
				GameTalk.RestorePartyHealthRatio1(2,2,0);
			}else if(_rand == 2){
				GameTalk.CostPartyHealthRatio(3,3,0);
			}
			
			del = true;
			
			
		}else if(ID == 6032){
			
			// ID 6032 uses flag 7832. The roll picks fight 819, restore 4 and 3, or cost 5 and 3.
			if(!GameTalk.GetFlag(7832)){
				GameTalk.FlagON(7832);
			}
			
			int _rand = GameTalk.Rand(0,3); 
			
			if(_rand == 0){
				yield return StartCoroutine(GameTalk.CallFight(819));
				yield return StartCoroutine(GameTalk.WaitFightOver());
			}else if(_rand == 1){
				GameTalk.RestorePartyHealthRatio1(4,3,0);
			}else if(_rand == 2){
				GameTalk.CostPartyHealthRatio(5,3,0);
			}
			
			del = true;
			
			
		}else if(ID == 6033){
			
			// ID 6033 uses flag 7833. The roll picks fight 816, restore 2 and 2, or cost 5 and 5.
			if(!GameTalk.GetFlag(7833)){
				GameTalk.FlagON(7833);
			}
			
			int _rand = GameTalk.Rand(0,3); 
			
			if(_rand == 0){
				yield return StartCoroutine(GameTalk.CallFight(816));
				yield return StartCoroutine(GameTalk.WaitFightOver());
			}else if(_rand == 1){
				GameTalk.RestorePartyHealthRatio1(2,2,0);
			}else if(_rand == 2){
				GameTalk.CostPartyHealthRatio(5,5,0);
			}
			
			del = true;
			
		}else if(ID == 6034){
			
			// ID 6034 uses flag 7834. The roll picks fight 813, restore 4 and 2, or cost 3 and 2.
			if(!GameTalk.GetFlag(7834)){
				GameTalk.FlagON(7834);
			}
			
			int _rand = GameTalk.Rand(0,3); 
			
			if(_rand == 0){
				yield return StartCoroutine(GameTalk.CallFight(813));
				yield return StartCoroutine(GameTalk.WaitFightOver());
			}else if(_rand == 1){
				GameTalk.RestorePartyHealthRatio1(4,2,0);
			}else if(_rand == 2){
				GameTalk.CostPartyHealthRatio(3,2,0);
			}
			
			del = true;
			
			
		}else if(ID == 6035){
			
			// ID 6035 uses flag 7835. The roll picks fight 814, restore 2 and 3, or cost 3 and 3.
			if(!GameTalk.GetFlag(7835)){
				GameTalk.FlagON(7835);
			}
			
			int _rand = GameTalk.Rand(0,3); 
			
			if(_rand == 0){
				yield return StartCoroutine(GameTalk.CallFight(814));
				yield return StartCoroutine(GameTalk.WaitFightOver());
			}else if(_rand == 1){
				GameTalk.RestorePartyHealthRatio1(2,3,0);
			}else if(_rand == 2){
				GameTalk.CostPartyHealthRatio(3,3,0);
			}
			
			del = true;
			
			
		}else if(ID == 6036){
			
			// ID 6036 uses flag 7836. The roll picks fight 817, restore 5 and 3, or cost 5 and 5.
			if(!GameTalk.GetFlag(7836)){
				GameTalk.FlagON(7836);
			}
			
			int _rand = GameTalk.Rand(0,3); 
			
			if(_rand == 0){
				yield return StartCoroutine(GameTalk.CallFight(817));
				yield return StartCoroutine(GameTalk.WaitFightOver());
			}else if(_rand == 1){
				GameTalk.RestorePartyHealthRatio1(5,3,0);
			}else if(_rand == 2){
				GameTalk.CostPartyHealthRatio(5,5,0);
			}
			
			del = true;
			
		}else if(ID == 6037){
			
			// ID 6037 uses flag 7837. This is the only branch with four outcomes and two possible
			// fights.
			if(!GameTalk.GetFlag(7837)){
				GameTalk.FlagON(7837);
			}
			
			// The range here is 0 to 4, not 0 to 3, to match the four handled results: 0 fights
			// 815, 1 fights 818, 2 restores 2 and 2, and 3 costs 5 and 5. Any other result runs
			// none of them.
			int _rand = GameTalk.Rand(0,4); 
			
			if(_rand == 0){
				yield return StartCoroutine(GameTalk.CallFight(815));
				yield return StartCoroutine(GameTalk.WaitFightOver());
			}else if(_rand == 1){
				yield return StartCoroutine(GameTalk.CallFight(818));
				yield return StartCoroutine(GameTalk.WaitFightOver());
			}else if(_rand == 2){
				GameTalk.RestorePartyHealthRatio1(2,2,0);
			}else if(_rand == 3){
				GameTalk.CostPartyHealthRatio(5,5,0);
			}
			
			del = true;
		
		}else if(ID == 6038){
			
			// ID 6038 uses flag 7838. The roll picks fight 811, restore 5 and 4, or cost 3 and 3.
			if(!GameTalk.GetFlag(7838)){
				GameTalk.FlagON(7838);
			}
			
			int _rand = GameTalk.Rand(0,3); 
			
			if(_rand == 0){
				yield return StartCoroutine(GameTalk.CallFight(811));
				yield return StartCoroutine(GameTalk.WaitFightOver());
			}else if(_rand == 1){
				GameTalk.RestorePartyHealthRatio1(5,4,0);
			}else if(_rand == 2){
				GameTalk.CostPartyHealthRatio(3,3,0);
			}
			
			del = true;
			
			
		}else if(ID == 6039){
			
			// ID 6039 uses flag 7839. The roll picks fight 812, restore 4 and 2, or cost 5 and 3.
			if(!GameTalk.GetFlag(7839)){
				GameTalk.FlagON(7839);
			}
			
			int _rand = GameTalk.Rand(0,3); 
			
			if(_rand == 0){
				yield return StartCoroutine(GameTalk.CallFight(812));
				yield return StartCoroutine(GameTalk.WaitFightOver());
			}else if(_rand == 1){
				GameTalk.RestorePartyHealthRatio1(4,2,0);
			}else if(_rand == 2){
				GameTalk.CostPartyHealthRatio(5,3,0);
			}
			
			del = true;
			
			
		}else if(ID == 6040){
			
			// ID 6040 uses flag 7840. From here to 6050 the fights are in the 780s and 790s and
			// the health numbers stay between 0 and 2; here fight 785, restore 2 and 1, cost 2 and
			// 2.
			if(!GameTalk.GetFlag(7840)){
				GameTalk.FlagON(7840);
			}
			
			int _rand = GameTalk.Rand(0,3); 
			
			if(_rand == 0){
				yield return StartCoroutine(GameTalk.CallFight(785));
				yield return StartCoroutine(GameTalk.WaitFightOver());
			}else if(_rand == 1){
				GameTalk.RestorePartyHealthRatio1(2,1,0);
			}else if(_rand == 2){
				GameTalk.CostPartyHealthRatio(2,2,0);
			}
			
			del = true;
			
			
		}else if(ID == 6041){
			
			// ID 6041 uses flag 7841. The roll picks fight 782, restore 2 and 0, or cost 1 and 0,
			// so the second number is 0 in both health calls.
			if(!GameTalk.GetFlag(7841)){
				GameTalk.FlagON(7841);
			}
			
			int _rand = GameTalk.Rand(0,3); 
			
			if(_rand == 0){
				yield return StartCoroutine(GameTalk.CallFight(782));
				yield return StartCoroutine(GameTalk.WaitFightOver());
			}else if(_rand == 1){
				GameTalk.RestorePartyHealthRatio1(2,0,0);
			}else if(_rand == 2){
				GameTalk.CostPartyHealthRatio(1,0,0);
			}
			
			del = true;
			
			
		}else if(ID == 6042){
			
			// ID 6042 uses flag 7842. The roll picks fight 791, restore 1 and 1, or cost 2 and 2.
			if(!GameTalk.GetFlag(7842)){
				GameTalk.FlagON(7842);
			}
			
			int _rand = GameTalk.Rand(0,3); 
			
			if(_rand == 0){
				yield return StartCoroutine(GameTalk.CallFight(791));
				yield return StartCoroutine(GameTalk.WaitFightOver());
			}else if(_rand == 1){
				GameTalk.RestorePartyHealthRatio1(1,1,0);
			}else if(_rand == 2){
				GameTalk.CostPartyHealthRatio(2,2,0);
			}
			
			del = true;
			
			
		}else if(ID == 6043){
			
			// ID 6043 uses flag 7843. The roll picks fight 788, restore 2 and 2, or cost 1 and 1.
			if(!GameTalk.GetFlag(7843)){
				GameTalk.FlagON(7843);
			}
			
			int _rand = GameTalk.Rand(0,3); 
			
			if(_rand == 0){
				yield return StartCoroutine(GameTalk.CallFight(788));
				yield return StartCoroutine(GameTalk.WaitFightOver());
			}else if(_rand == 1){
				GameTalk.RestorePartyHealthRatio1(2,2,0);
			}else if(_rand == 2){
				GameTalk.CostPartyHealthRatio(1,1,0);
			}
			
			del = true;
			
			
		}else if(ID == 6044){
			
			// ID 6044 uses flag 7844. The roll picks fight 787, restore 1 and 2, or cost 2 and 2.
			if(!GameTalk.GetFlag(7844)){
				GameTalk.FlagON(7844);
			}
			
			int _rand = GameTalk.Rand(0,3); 
			
			if(_rand == 0){
				yield return StartCoroutine(GameTalk.CallFight(787));
				yield return StartCoroutine(GameTalk.WaitFightOver());
			}else if(_rand == 1){
				GameTalk.RestorePartyHealthRatio1(1,2,0);
			}else if(_rand == 2){
				GameTalk.CostPartyHealthRatio(2,2,0);
			}
			
			del = true;
			
			
		}else if(ID == 6045){
			
			// ID 6045 uses flag 7845. The roll picks fight 790, restore 1 and 1, or cost 1 and 2.
			if(!GameTalk.GetFlag(7845)){
				GameTalk.FlagON(7845);
			}
			
			int _rand = GameTalk.Rand(0,3); 
			
			if(_rand == 0){
				yield return StartCoroutine(GameTalk.CallFight(790));
				yield return StartCoroutine(GameTalk.WaitFightOver());
			}else if(_rand == 1){
				GameTalk.RestorePartyHealthRatio1(1,1,0);
			}else if(_rand == 2){
				GameTalk.CostPartyHealthRatio(1,2,0);
			}
			
			del = true;
			
			
		}else if(ID == 6046){
			
			// ID 6046 uses flag 7846. The roll picks fight 783, restore 2 and 2, or cost 1 and 2.
			if(!GameTalk.GetFlag(7846)){
				GameTalk.FlagON(7846);
			}
			
			int _rand = GameTalk.Rand(0,3); 
			
			if(_rand == 0){
				yield return StartCoroutine(GameTalk.CallFight(783));
				yield return StartCoroutine(GameTalk.WaitFightOver());
			}else if(_rand == 1){
				GameTalk.RestorePartyHealthRatio1(2,2,0);
			}else if(_rand == 2){
				GameTalk.CostPartyHealthRatio(1,2,0);
			}
			
			del = true;
			
			
		}else if(ID == 6047){
			
			// ID 6047 uses flag 7847. The roll picks fight 786, restore 2 and 2, or cost 2 and 1.
			if(!GameTalk.GetFlag(7847)){
				GameTalk.FlagON(7847);
			}
			
			int _rand = GameTalk.Rand(0,3); 
			
			if(_rand == 0){
				yield return StartCoroutine(GameTalk.CallFight(786));
				yield return StartCoroutine(GameTalk.WaitFightOver());
			}else if(_rand == 1){
				GameTalk.RestorePartyHealthRatio1(2,2,0);
			}else if(_rand == 2){
				GameTalk.CostPartyHealthRatio(2,1,0);
			}
			
			del = true;
			
			
		}else if(ID == 6048){
			
			// ID 6048 uses flag 7848. The roll picks fight 784, restore 1 and 0, or cost 1 and 0.
			if(!GameTalk.GetFlag(7848)){
				GameTalk.FlagON(7848);
			}
			
			int _rand = GameTalk.Rand(0,3); 
			
			if(_rand == 0){
				yield return StartCoroutine(GameTalk.CallFight(784));
				yield return StartCoroutine(GameTalk.WaitFightOver());
			}else if(_rand == 1){
				GameTalk.RestorePartyHealthRatio1(1,0,0);
			}else if(_rand == 2){
				GameTalk.CostPartyHealthRatio(1,0,0);
			}
			
			del = true;
			
			
		}else if(ID == 6049){
			
			// ID 6049 uses flag 7849. The roll picks fight 781, restore 0 and 1, or cost 0 and 1;
			// here the first number is the 0 in both health calls.
			if(!GameTalk.GetFlag(7849)){
				GameTalk.FlagON(7849);
			}
			
			int _rand = GameTalk.Rand(0,3); 
			
			if(_rand == 0){
				yield return StartCoroutine(GameTalk.CallFight(781));
				yield return StartCoroutine(GameTalk.WaitFightOver());
			}else if(_rand == 1){
				GameTalk.RestorePartyHealthRatio1(0,1,0);
			}else if(_rand == 2){
				GameTalk.CostPartyHealthRatio(0,1,0);
			}
			
			del = true;
			
			
		}else if(ID == 6050){
			
			// ID 6050 uses flag 7850. The roll picks fight 789, restore 1 and 1, or cost 2 and 0.
			if(!GameTalk.GetFlag(7850)){
				GameTalk.FlagON(7850);
			}
			
			int _rand = GameTalk.Rand(0,3); 
			
			if(_rand == 0){
				yield return StartCoroutine(GameTalk.CallFight(789));
				yield return StartCoroutine(GameTalk.WaitFightOver());
			}else if(_rand == 1){
				GameTalk.RestorePartyHealthRatio1(1,1,0);
			}else if(_rand == 2){
				GameTalk.CostPartyHealthRatio(2,0,0);
			}
			
			del = true;
			
			
		}else if(ID == 6051){
			
			// ID 6051 uses flag 7851. From here to 6060 the fights are in the 1020s and the health
			// numbers range from 25 to 30; here fight 1029, restore 25 and 25, cost 27 and 25.
			if(!GameTalk.GetFlag(7851)){
				GameTalk.FlagON(7851);
			}
			
			int _rand = GameTalk.Rand(0,3); 
			
			if(_rand == 0){
				yield return StartCoroutine(GameTalk.CallFight(1029));
				yield return StartCoroutine(GameTalk.WaitFightOver());
			}else if(_rand == 1){
				GameTalk.RestorePartyHealthRatio1(25,25,0);
			}else if(_rand == 2){
				GameTalk.CostPartyHealthRatio(27,25,0);
			}
			
			del = true;
			
			
		}else if(ID == 6052){
			
			// ID 6052 uses flag 7852. The roll picks fight 1028, restore 26 and 25, or cost 28 and
			// 25.
			if(!GameTalk.GetFlag(7852)){
				GameTalk.FlagON(7852);
			}
			
			int _rand = GameTalk.Rand(0,3); 
			
			if(_rand == 0){
				yield return StartCoroutine(GameTalk.CallFight(1028));
				yield return StartCoroutine(GameTalk.WaitFightOver());
			}else if(_rand == 1){
				GameTalk.RestorePartyHealthRatio1(26,25,0);
			}else if(_rand == 2){
				GameTalk.CostPartyHealthRatio(28,25,0);
			}
			
			del = true;
			
			
		}else if(ID == 6053){
			
			// ID 6053 uses flag 7853. The roll picks fight 1027, restore 30 and 28, or cost 27 and
			// 30.
			if(!GameTalk.GetFlag(7853)){
				GameTalk.FlagON(7853);
			}
			
			int _rand = GameTalk.Rand(0,3); 
			
			if(_rand == 0){
				yield return StartCoroutine(GameTalk.CallFight(1027));
				yield return StartCoroutine(GameTalk.WaitFightOver());
			}else if(_rand == 1){
				GameTalk.RestorePartyHealthRatio1(30,28,0);
			}else if(_rand == 2){
				GameTalk.CostPartyHealthRatio(27,30,0);
			}
			
			del = true;
			
			
		}else if(ID == 6054){
			
			// ID 6054 uses flag 7854. The roll picks fight 1026, restore 29 and 25, or cost 30 and
			// 25.
			if(!GameTalk.GetFlag(7854)){
				GameTalk.FlagON(7854);
			}
			
			int _rand = GameTalk.Rand(0,3); 
			
			if(_rand == 0){
				yield return StartCoroutine(GameTalk.CallFight(1026));
				yield return StartCoroutine(GameTalk.WaitFightOver());
			}else if(_rand == 1){
				GameTalk.RestorePartyHealthRatio1(29,25,0);
			}else if(_rand == 2){
				GameTalk.CostPartyHealthRatio(30,25,0);
			} 
			
			del = true;
			
			
		}else if(ID == 6055){
			
			// ID 6055 uses flag 7855. The roll picks fight 1025, restore 26 and 27, or cost 28 and
			// 26.
			if(!GameTalk.GetFlag(7855)){
				GameTalk.FlagON(7855);
			}
			
			int _rand = GameTalk.Rand(0,3); 
			
			if(_rand == 0){
				yield return StartCoroutine(GameTalk.CallFight(1025));
				yield return StartCoroutine(GameTalk.WaitFightOver());
			}else if(_rand == 1){
				GameTalk.RestorePartyHealthRatio1(26,27,0);
			}else if(_rand == 2){
				GameTalk.CostPartyHealthRatio(28,26,0);
			}
			
			del = true;
			
			
		}else if(ID == 6056){
			
			// ID 6056 uses flag 7856. The roll picks fight 1024, restore 29 and 27, or cost 30 and
			// 26.
			if(!GameTalk.GetFlag(7856)){
				GameTalk.FlagON(7856);
			}
			
			int _rand = GameTalk.Rand(0,3); 
			
			if(_rand == 0){
				yield return StartCoroutine(GameTalk.CallFight(1024));
				yield return StartCoroutine(GameTalk.WaitFightOver());
			}else if(_rand == 1){
				GameTalk.RestorePartyHealthRatio1(29,27,0);
			}else if(_rand == 2){
				GameTalk.CostPartyHealthRatio(30,26,0);
			}
			
			del = true;
			
			
		}else if(ID == 6057){
			
			// ID 6057 uses flag 7857. The roll picks fight 1023, restore 30 and 28, or cost 30 and
			// 30.
			if(!GameTalk.GetFlag(7857)){
				GameTalk.FlagON(7857);
			}
			
			int _rand = GameTalk.Rand(0,3); 
			
			if(_rand == 0){
				yield return StartCoroutine(GameTalk.CallFight(1023));
				yield return StartCoroutine(GameTalk.WaitFightOver());
			}else if(_rand == 1){
				GameTalk.RestorePartyHealthRatio1(30,28,0);
			}else if(_rand == 2){
				GameTalk.CostPartyHealthRatio(30,30,0);
			}
			
			del = true;
			
			
		}else if(ID == 6058){
			
			// ID 6058 uses flag 7858. The roll picks fight 1022, restore 26 and 26, or cost 25 and
			// 25.
			if(!GameTalk.GetFlag(7858)){
				GameTalk.FlagON(7858);
			}
			
			int _rand = GameTalk.Rand(0,3); 
			
			if(_rand == 0){
				yield return StartCoroutine(GameTalk.CallFight(1022));
				yield return StartCoroutine(GameTalk.WaitFightOver());
			}else if(_rand == 1){
				GameTalk.RestorePartyHealthRatio1(26,26,0);
			}else if(_rand == 2){
				GameTalk.CostPartyHealthRatio(25,25,0);
			}
			
			del = true;
			
			
		}else if(ID == 6059){
			
			// ID 6059 uses flag 7859. The roll picks fight 1021, restore 25 and 25, or cost 26 and
			// 25.
			if(!GameTalk.GetFlag(7859)){
				GameTalk.FlagON(7859);
			}
			
			int _rand = GameTalk.Rand(0,3); 
			
			if(_rand == 0){
				yield return StartCoroutine(GameTalk.CallFight(1021));
				yield return StartCoroutine(GameTalk.WaitFightOver());
			}else if(_rand == 1){
				GameTalk.RestorePartyHealthRatio1(25,25,0);
			}else if(_rand == 2){
				GameTalk.CostPartyHealthRatio(26,25,0);
			}
			
			del = true;
			
			
		}else if(ID == 6060){
			
			// ID 6060 uses flag 7860. It starts the same fight number as 6058 (1022) but with its
			// own health numbers: restore 28 and 27, cost 26 and 26.
			if(!GameTalk.GetFlag(7860)){
				GameTalk.FlagON(7860);
			}
			
			int _rand = GameTalk.Rand(0,3); 
			
			if(_rand == 0){
				yield return StartCoroutine(GameTalk.CallFight(1022));
				yield return StartCoroutine(GameTalk.WaitFightOver());
			}else if(_rand == 1){
				GameTalk.RestorePartyHealthRatio1(28,27,0);
			}else if(_rand == 2){
				GameTalk.CostPartyHealthRatio(26,26,0);
			}
			
			del = true;
			
			
		}else if(ID == 6061){
			
			// ID 6061 uses flag 7861. From here to 6073 the fights run 871 to 877 and several
			// numbers repeat across IDs; here fight 871, restore 8 and 8, cost 10 and 8.
			if(!GameTalk.GetFlag(7861)){
				GameTalk.FlagON(7861);
			}
			
			int _rand = GameTalk.Rand(0,3); 
			
			if(_rand == 0){
				yield return StartCoroutine(GameTalk.CallFight(871));
				yield return StartCoroutine(GameTalk.WaitFightOver());
			}else if(_rand == 1){
				GameTalk.RestorePartyHealthRatio1(8,8,0);
			}else if(_rand == 2){
				GameTalk.CostPartyHealthRatio(10,8,0);
			}
			
			del = true;
			
		}else if(ID == 6062){
			
			// ID 6062 uses flag 7862. The roll picks fight 872, restore 9 and 8, or cost 10 and 8.
			if(!GameTalk.GetFlag(7862)){
				GameTalk.FlagON(7862);
			}
			
			int _rand = GameTalk.Rand(0,3); 
			
			if(_rand == 0){
				yield return StartCoroutine(GameTalk.CallFight(872));
				yield return StartCoroutine(GameTalk.WaitFightOver());
			}else if(_rand == 1){
				GameTalk.RestorePartyHealthRatio1(9,8,0);
			}else if(_rand == 2){
				GameTalk.CostPartyHealthRatio(10,8,0);
			}
			
			del = true;
			
		}else if(ID == 6063){
			
			// ID 6063 uses flag 7863. The roll picks fight 873, restore 10 and 9, or cost 8 and 9.
			if(!GameTalk.GetFlag(7863)){
				GameTalk.FlagON(7863);
			}
			
			int _rand = GameTalk.Rand(0,3); 
			
			if(_rand == 0){
				yield return StartCoroutine(GameTalk.CallFight(873));
				yield return StartCoroutine(GameTalk.WaitFightOver());
			}else if(_rand == 1){
				GameTalk.RestorePartyHealthRatio1(10,9,0);
			}else if(_rand == 2){
				GameTalk.CostPartyHealthRatio(8,9,0);
			}
			
			del = true;
			
		}else if(ID == 6064){
			
			// ID 6064 uses flag 7864. The roll picks fight 874, restore 10 and 8, or cost 10 and
			// 10.
			if(!GameTalk.GetFlag(7864)){
				GameTalk.FlagON(7864);
			}
			
			int _rand = GameTalk.Rand(0,3); 
			
			if(_rand == 0){
				yield return StartCoroutine(GameTalk.CallFight(874));
				yield return StartCoroutine(GameTalk.WaitFightOver());
			}else if(_rand == 1){
				GameTalk.RestorePartyHealthRatio1(10,8,0);
			}else if(_rand == 2){
				GameTalk.CostPartyHealthRatio(10,10,0);
			}
			
			del = true;
			
		}else if(ID == 6065){
			
			// ID 6065 uses flag 7865. It repeats the 6063 numbers apart from the fight: fight 875,
			// restore 10 and 9, cost 8 and 9.
			if(!GameTalk.GetFlag(7865)){
				GameTalk.FlagON(7865);
			}
			
			int _rand = GameTalk.Rand(0,3); 
			
			if(_rand == 0){
				yield return StartCoroutine(GameTalk.CallFight(875));
				yield return StartCoroutine(GameTalk.WaitFightOver());
			}else if(_rand == 1){
				GameTalk.RestorePartyHealthRatio1(10,9,0);
			}else if(_rand == 2){
				GameTalk.CostPartyHealthRatio(8,9,0);
			}
			
			del = true;
			
		}else if(ID == 6066){
			
			// ID 6066 uses flag 7866. The roll picks fight 871 (also used by 6061 and 6070),
			// restore 10 and 0, or cost 8 and 0.
			if(!GameTalk.GetFlag(7866)){
				GameTalk.FlagON(7866);
			}
			
			int _rand = GameTalk.Rand(0,3); 
			
			if(_rand == 0){
				yield return StartCoroutine(GameTalk.CallFight(871));
				yield return StartCoroutine(GameTalk.WaitFightOver());
			}else if(_rand == 1){
				GameTalk.RestorePartyHealthRatio1(10,0,0);
			}else if(_rand == 2){
				GameTalk.CostPartyHealthRatio(8,0,0);
			}
			
			del = true;
			
		}else if(ID == 6067){
			
			// ID 6067 uses flag 7867. The roll picks fight 872, restore 0 and 8, or cost 10 and 0;
			// the zero is in a different position in each health call.
			if(!GameTalk.GetFlag(7867)){
				GameTalk.FlagON(7867);
			}
			
			int _rand = GameTalk.Rand(0,3); 
			
			if(_rand == 0){
				yield return StartCoroutine(GameTalk.CallFight(872));
				yield return StartCoroutine(GameTalk.WaitFightOver());
			}else if(_rand == 1){
				GameTalk.RestorePartyHealthRatio1(0,8,0);
			}else if(_rand == 2){
				GameTalk.CostPartyHealthRatio(10,0,0);
			}
			
			del = true;
			
		}else if(ID == 6068){
			
			// ID 6068 uses flag 7868. The roll picks fight 876, restore 9 and 0, or cost 9 and 8.
			if(!GameTalk.GetFlag(7868)){
				GameTalk.FlagON(7868);
			}
			
			int _rand = GameTalk.Rand(0,3); 
			
			if(_rand == 0){
				yield return StartCoroutine(GameTalk.CallFight(876));
				yield return StartCoroutine(GameTalk.WaitFightOver());
			}else if(_rand == 1){
				GameTalk.RestorePartyHealthRatio1(9,0,0);
			}else if(_rand == 2){
				GameTalk.CostPartyHealthRatio(9,8,0);
			}
			
			del = true;
			
		}else if(ID == 6069){
			
			// ID 6069 uses flag 7869. The roll picks fight 872, restore 0 and 10, or cost 8 and 8.
			if(!GameTalk.GetFlag(7869)){
				GameTalk.FlagON(7869);
			}
			
			int _rand = GameTalk.Rand(0,3); 
			
			if(_rand == 0){
				yield return StartCoroutine(GameTalk.CallFight(872));
				yield return StartCoroutine(GameTalk.WaitFightOver());
			}else if(_rand == 1){
				GameTalk.RestorePartyHealthRatio1(0,10,0);
			}else if(_rand == 2){
				GameTalk.CostPartyHealthRatio(8,8,0);
			}
			
			del = true;
			
		}else if(ID == 6070){
			
			// ID 6070 uses flag 7870. The roll picks fight 871, restore 8 and 9, or cost 10 and 0.
			if(!GameTalk.GetFlag(7870)){
				GameTalk.FlagON(7870);
			}
			
			int _rand = GameTalk.Rand(0,3); 
			
			if(_rand == 0){
				yield return StartCoroutine(GameTalk.CallFight(871));
				yield return StartCoroutine(GameTalk.WaitFightOver());
			}else if(_rand == 1){
				GameTalk.RestorePartyHealthRatio1(8,9,0);
			}else if(_rand == 2){
				GameTalk.CostPartyHealthRatio(10,0,0);
			}
			
			del = true;
			
		}else if(ID == 6071){
			
			// ID 6071 uses flag 7871. The roll picks fight 874 (as 6064 does), restore 8 and 0, or
			// cost 8 and 9.
			if(!GameTalk.GetFlag(7871)){
				GameTalk.FlagON(7871);
			}
			
			int _rand = GameTalk.Rand(0,3); 
			
			if(_rand == 0){
				yield return StartCoroutine(GameTalk.CallFight(874));
				yield return StartCoroutine(GameTalk.WaitFightOver());
			}else if(_rand == 1){
				GameTalk.RestorePartyHealthRatio1(8,0,0);
			}else if(_rand == 2){
				GameTalk.CostPartyHealthRatio(8,9,0);
			}
			
			del = true;
			
		}else if(ID == 6072){
			
			// ID 6072 uses flag 7872. The roll picks fight 873 (as 6063 does), restore 8 and 10,
			// or cost 0 and 8.
			if(!GameTalk.GetFlag(7872)){
				GameTalk.FlagON(7872);
			}
			
			int _rand = GameTalk.Rand(0,3); 
			
			if(_rand == 0){
				yield return StartCoroutine(GameTalk.CallFight(873));
				yield return StartCoroutine(GameTalk.WaitFightOver());
			}else if(_rand == 1){
				GameTalk.RestorePartyHealthRatio1(8,10,0);
			}else if(_rand == 2){
				GameTalk.CostPartyHealthRatio(0,8,0);
			}
			
			del = true;
			
		}else if(ID == 6073){
			
			// ID 6073 uses flag 7873. The roll picks fight 877, restore 9 and 10, or cost 8 and 8.
			if(!GameTalk.GetFlag(7873)){
				GameTalk.FlagON(7873);
			}
			
			int _rand = GameTalk.Rand(0,3); 
			
			if(_rand == 0){
				yield return StartCoroutine(GameTalk.CallFight(877));
				yield return StartCoroutine(GameTalk.WaitFightOver());
			}else if(_rand == 1){
				GameTalk.RestorePartyHealthRatio1(9,10,0);
			}else if(_rand == 2){
				GameTalk.CostPartyHealthRatio(8,8,0);
			}
			
			del = true;
			
		}else if(ID == 6074){
			
			// ID 6074 uses flag 7874. From here to 6083 the fights run 931 to 939 with numbers
			// between 0 and 15; here fight 932, restore 12 and 0, cost 14 and 12.
			if(!GameTalk.GetFlag(7874)){
				GameTalk.FlagON(7874);
			}
			
			int _rand = GameTalk.Rand(0,3); 
			
			if(_rand == 0){
				yield return StartCoroutine(GameTalk.CallFight(932));
				yield return StartCoroutine(GameTalk.WaitFightOver());
			}else if(_rand == 1){
				GameTalk.RestorePartyHealthRatio1(12,0,0);
			}else if(_rand == 2){
				GameTalk.CostPartyHealthRatio(14,12,0);
			}
			
			del = true;
			
		}else if(ID == 6075){
			
			// ID 6075 uses flag 7875. The roll picks fight 931, restore 13 and 12, or cost 13 and
			// 15.
			if(!GameTalk.GetFlag(7875)){
				GameTalk.FlagON(7875);
			}
			
			int _rand = GameTalk.Rand(0,3); 
			
			if(_rand == 0){
				yield return StartCoroutine(GameTalk.CallFight(931));
				yield return StartCoroutine(GameTalk.WaitFightOver());
			}else if(_rand == 1){
				GameTalk.RestorePartyHealthRatio1(13,12,0);
			}else if(_rand == 2){
				GameTalk.CostPartyHealthRatio(13,15,0);
			}
			
			del = true;
			
		}else if(ID == 6076){
			
			// ID 6076 uses flag 7876. The roll picks fight 933, restore 15 and 14, or cost 15 and
			// 12.
			if(!GameTalk.GetFlag(7876)){
				GameTalk.FlagON(7876);
			}
			
			int _rand = GameTalk.Rand(0,3); 
			
			if(_rand == 0){
				yield return StartCoroutine(GameTalk.CallFight(933));
				yield return StartCoroutine(GameTalk.WaitFightOver());
			}else if(_rand == 1){
				GameTalk.RestorePartyHealthRatio1(15,14,0);
			}else if(_rand == 2){
				GameTalk.CostPartyHealthRatio(15,12,0);
			}
			
			del = true;
			
		}else if(ID == 6077){
			
			// ID 6077 uses flag 7877. The roll picks fight 934, restore 13 and 12, or cost 14 and
			// 15.
			if(!GameTalk.GetFlag(7877)){
				GameTalk.FlagON(7877);
			}
			
			int _rand = GameTalk.Rand(0,3); 
			
			if(_rand == 0){
				yield return StartCoroutine(GameTalk.CallFight(934));
				yield return StartCoroutine(GameTalk.WaitFightOver());
			}else if(_rand == 1){
				GameTalk.RestorePartyHealthRatio1(13,12,0);
			}else if(_rand == 2){
				GameTalk.CostPartyHealthRatio(14,15,0);
			}
			
			del = true;
			
		}else if(ID == 6078){
			
			// ID 6078 uses flag 7878. The roll picks fight 935, restore 14 and 12, or cost 0 and
			// 13.
			if(!GameTalk.GetFlag(7878)){
				GameTalk.FlagON(7878);
			}
			
			int _rand = GameTalk.Rand(0,3); 
			
			if(_rand == 0){
				yield return StartCoroutine(GameTalk.CallFight(935));
				yield return StartCoroutine(GameTalk.WaitFightOver());
			}else if(_rand == 1){
				GameTalk.RestorePartyHealthRatio1(14,12,0);
			}else if(_rand == 2){
				GameTalk.CostPartyHealthRatio(0,13,0);
			}
			
			del = true;
			
		}else if(ID == 6079){
			
			// ID 6079 uses flag 7879. The roll picks fight 936, restore 15 and 13, or cost 12 and
			// 14.
			if(!GameTalk.GetFlag(7879)){
				GameTalk.FlagON(7879);
			}
			
			int _rand = GameTalk.Rand(0,3); 
			
			if(_rand == 0){
				yield return StartCoroutine(GameTalk.CallFight(936));
				yield return StartCoroutine(GameTalk.WaitFightOver());
			}else if(_rand == 1){
				GameTalk.RestorePartyHealthRatio1(15,13,0);
			}else if(_rand == 2){
				GameTalk.CostPartyHealthRatio(12,14,0);
			}
			
			del = true;
			
		}else if(ID == 6080){
			
			// ID 6080 uses flag 7880. The roll picks fight 937, restore 0 and 12, or cost 15 and
			// 0.
			if(!GameTalk.GetFlag(7880)){
				GameTalk.FlagON(7880);
			}
			
			int _rand = GameTalk.Rand(0,3); 
			
			if(_rand == 0){
				yield return StartCoroutine(GameTalk.CallFight(937));
				yield return StartCoroutine(GameTalk.WaitFightOver());
			}else if(_rand == 1){
				GameTalk.RestorePartyHealthRatio1(0,12,0);
			}else if(_rand == 2){
				GameTalk.CostPartyHealthRatio(15,0,0);
			}
			
			del = true;
			
		}else if(ID == 6081){
			
			// ID 6081 uses flag 7881. The roll picks fight 938, restore 14 and 12, or cost 13 and
			// 15.
			if(!GameTalk.GetFlag(7881)){
				GameTalk.FlagON(7881);
			}
			
			int _rand = GameTalk.Rand(0,3); 
			
			if(_rand == 0){
				yield return StartCoroutine(GameTalk.CallFight(938));
				yield return StartCoroutine(GameTalk.WaitFightOver());
			}else if(_rand == 1){
				GameTalk.RestorePartyHealthRatio1(14,12,0);
			}else if(_rand == 2){
				GameTalk.CostPartyHealthRatio(13,15,0);
			}
			
			del = true;
			
		}else if(ID == 6082){
			
			// ID 6082 uses flag 7882. The roll picks fight 931 (as 6075 does), restore 14 and 14,
			// or cost 15 and 13.
			if(!GameTalk.GetFlag(7882)){
				GameTalk.FlagON(7882);
			}
			
			int _rand = GameTalk.Rand(0,3); 
			
			if(_rand == 0){
				yield return StartCoroutine(GameTalk.CallFight(931));
				yield return StartCoroutine(GameTalk.WaitFightOver());
			}else if(_rand == 1){
				GameTalk.RestorePartyHealthRatio1(14,14,0);
			}else if(_rand == 2){
				GameTalk.CostPartyHealthRatio(15,13,0);
			}
			
			del = true;
			
		}else if(ID == 6083){
			
			// ID 6083 uses flag 7883. The roll picks fight 939, restore 14 and 13, or cost 12 and
			// 0.
			if(!GameTalk.GetFlag(7883)){
				GameTalk.FlagON(7883);
			}
			
			int _rand = GameTalk.Rand(0,3); 
			
			if(_rand == 0){
				yield return StartCoroutine(GameTalk.CallFight(939));
				yield return StartCoroutine(GameTalk.WaitFightOver());
			}else if(_rand == 1){
				GameTalk.RestorePartyHealthRatio1(14,13,0);
			}else if(_rand == 2){
				GameTalk.CostPartyHealthRatio(12,0,0);
			}
			
			del = true;
			
		}else if(ID == 6084){
			
			// ID 6084 uses flag 7884. From here to 6094 the fights are in the 990s with numbers
			// from 18 to 25; here fight 991, restore 18 and 20, cost 22 and 25.
			if(!GameTalk.GetFlag(7884)){
				GameTalk.FlagON(7884);
			}
			
			int _rand = GameTalk.Rand(0,3); 
			
			if(_rand == 0){
				yield return StartCoroutine(GameTalk.CallFight(991));
				yield return StartCoroutine(GameTalk.WaitFightOver());
			}else if(_rand == 1){
				GameTalk.RestorePartyHealthRatio1(18,20,0);
			}else if(_rand == 2){
				GameTalk.CostPartyHealthRatio(22,25,0);
			}
			
			del = true;
			
		}else if(ID == 6085){
			
			// ID 6085 uses flag 7885. The roll picks fight 992, restore 25 and 19, or cost 24 and
			// 20.
			if(!GameTalk.GetFlag(7885)){
				GameTalk.FlagON(7885);
			}
			
			int _rand = GameTalk.Rand(0,3); 
			
			if(_rand == 0){
				yield return StartCoroutine(GameTalk.CallFight(992));
				yield return StartCoroutine(GameTalk.WaitFightOver());
			}else if(_rand == 1){
				GameTalk.RestorePartyHealthRatio1(25,19,0);
			}else if(_rand == 2){
				GameTalk.CostPartyHealthRatio(24,20,0);
			}
			
			del = true;
			
		}else if(ID == 6086){
			
			// ID 6086 uses flag 7886. The roll picks fight 993, restore 22 and 20, or cost 19 and
			// 18.
			if(!GameTalk.GetFlag(7886)){
				GameTalk.FlagON(7886);
			}
			
			int _rand = GameTalk.Rand(0,3); 
			
			if(_rand == 0){
				yield return StartCoroutine(GameTalk.CallFight(993));
				yield return StartCoroutine(GameTalk.WaitFightOver());
			}else if(_rand == 1){
				GameTalk.RestorePartyHealthRatio1(22,20,0);
			}else if(_rand == 2){
				GameTalk.CostPartyHealthRatio(19,18,0);
			}
			
			del = true;
			
		}else if(ID == 6087){
			
			// ID 6087 uses flag 7887. The roll picks fight 992 (as 6085 does), restore 19 and 20,
			// or cost 21 and 19.
			if(!GameTalk.GetFlag(7887)){
				GameTalk.FlagON(7887);
			}
			
			int _rand = GameTalk.Rand(0,3); 
			
			if(_rand == 0){
				yield return StartCoroutine(GameTalk.CallFight(992));
				yield return StartCoroutine(GameTalk.WaitFightOver());
			}else if(_rand == 1){
				GameTalk.RestorePartyHealthRatio1(19,20,0);
			}else if(_rand == 2){
				GameTalk.CostPartyHealthRatio(21,19,0);
			}
			
			del = true;
			
		}else if(ID == 6088){
			
			// ID 6088 uses flag 7888. The roll picks fight 997, restore 21 and 21, or cost 19 and
			// 19.
			if(!GameTalk.GetFlag(7888)){
				GameTalk.FlagON(7888);
			}
			
			int _rand = GameTalk.Rand(0,3); 
			
			if(_rand == 0){
				yield return StartCoroutine(GameTalk.CallFight(997));
				yield return StartCoroutine(GameTalk.WaitFightOver());
			}else if(_rand == 1){
				GameTalk.RestorePartyHealthRatio1(21,21,0);
			}else if(_rand == 2){
				GameTalk.CostPartyHealthRatio(19,19,0);
			}
			
			del = true;
			
		}else if(ID == 6090){
			
			// The IDs go from 6088 to 6090 here, so a 6089 NPC matches no branch. It gets no flag,
			// no roll and stays enabled. 6090 itself uses flag 7890: fight 994, restore 25 and 23,
			// cost 25 and 25.
			if(!GameTalk.GetFlag(7890)){
				GameTalk.FlagON(7890);
			}
			
			int _rand = GameTalk.Rand(0,3); 
			
			if(_rand == 0){
				yield return StartCoroutine(GameTalk.CallFight(994));
				yield return StartCoroutine(GameTalk.WaitFightOver());
			}else if(_rand == 1){
				GameTalk.RestorePartyHealthRatio1(25,23,0);
			}else if(_rand == 2){
				GameTalk.CostPartyHealthRatio(25,25,0);
			}
			
			del = true;
			
		}else if(ID == 6091){
			
			// ID 6091 uses flag 7891. The roll picks fight 995, restore 18 and 18, or cost 19 and
			// 19.
			if(!GameTalk.GetFlag(7891)){
				GameTalk.FlagON(7891);
			}
			
			int _rand = GameTalk.Rand(0,3); 
			
			if(_rand == 0){
				yield return StartCoroutine(GameTalk.CallFight(995));
				yield return StartCoroutine(GameTalk.WaitFightOver());
			}else if(_rand == 1){
				GameTalk.RestorePartyHealthRatio1(18,18,0);
			}else if(_rand == 2){
				GameTalk.CostPartyHealthRatio(19,19,0);
			}
			
			del = true;
			
		}else if(ID == 6092){
			
			// ID 6092 uses flag 7892. The roll picks fight 995 (as 6091 does), restore 20 and 24,
			// or cost 19 and 18.
			if(!GameTalk.GetFlag(7892)){
				GameTalk.FlagON(7892);
			}
			
			int _rand = GameTalk.Rand(0,3); 
			
			if(_rand == 0){
				yield return StartCoroutine(GameTalk.CallFight(995));
				yield return StartCoroutine(GameTalk.WaitFightOver());
			}else if(_rand == 1){
				GameTalk.RestorePartyHealthRatio1(20,24,0);
			}else if(_rand == 2){
				GameTalk.CostPartyHealthRatio(19,18,0);
			}
			
			del = true;
			
		}else if(ID == 6093){
			
			// ID 6093 uses flag 7893. The roll picks fight 996, restore 22 and 25, or cost 23 and
			// 24.
			if(!GameTalk.GetFlag(7893)){
				GameTalk.FlagON(7893);
			}
			
			int _rand = GameTalk.Rand(0,3); 
			
			if(_rand == 0){
				yield return StartCoroutine(GameTalk.CallFight(996));
				yield return StartCoroutine(GameTalk.WaitFightOver());
			}else if(_rand == 1){
				GameTalk.RestorePartyHealthRatio1(22,25,0);
			}else if(_rand == 2){
				GameTalk.CostPartyHealthRatio(23,24,0);
			}
			
			del = true;
			
		}else if(ID == 6094){
			
			// ID 6094 uses flag 7894. The roll picks fight 991 (as 6084 does), restore 23 and 24,
			// or cost 25 and 22.
			if(!GameTalk.GetFlag(7894)){
				GameTalk.FlagON(7894);
			}
			
			int _rand = GameTalk.Rand(0,3); 
			
			if(_rand == 0){
				yield return StartCoroutine(GameTalk.CallFight(991));
				yield return StartCoroutine(GameTalk.WaitFightOver());
			}else if(_rand == 1){
				GameTalk.RestorePartyHealthRatio1(23,24,0);
			}else if(_rand == 2){
				GameTalk.CostPartyHealthRatio(25,22,0);
			}
			
			del = true;
			
		}else if(ID == 6095){
			
			// ID 6095 uses flag 7895. From here to 6107 the fights run 901 to 909 with numbers
			// from 0 to 12; here fight 909, restore 10 and 0, cost 12 and 0.
			if(!GameTalk.GetFlag(7895)){
				GameTalk.FlagON(7895);
			}
			
			int _rand = GameTalk.Rand(0,3); 
			
			if(_rand == 0){
				yield return StartCoroutine(GameTalk.CallFight(909));
				yield return StartCoroutine(GameTalk.WaitFightOver());
			}else if(_rand == 1){
				GameTalk.RestorePartyHealthRatio1(10,0,0);
			}else if(_rand == 2){
				GameTalk.CostPartyHealthRatio(12,0,0);
			}
			
			del = true;
			
		}else if(ID == 6096){
			
			// ID 6096 uses flag 7896. The roll picks fight 906, restore 12 and 12, or cost 11 and
			// 12.
			if(!GameTalk.GetFlag(7896)){
				GameTalk.FlagON(7896);
			}
			
			int _rand = GameTalk.Rand(0,3); 
			
			if(_rand == 0){
				yield return StartCoroutine(GameTalk.CallFight(906));
				yield return StartCoroutine(GameTalk.WaitFightOver());
			}else if(_rand == 1){
				GameTalk.RestorePartyHealthRatio1(12,12,0);
			}else if(_rand == 2){
				GameTalk.CostPartyHealthRatio(11,12,0);
			}
			
			del = true;
			
		}else if(ID == 6097){
			
			// ID 6097 uses flag 7897. The roll picks fight 905, restore 11 and 10, or cost 12 and
			// 10.
			if(!GameTalk.GetFlag(7897)){
				GameTalk.FlagON(7897);
			}
			
			int _rand = GameTalk.Rand(0,3); 
			
			if(_rand == 0){
				yield return StartCoroutine(GameTalk.CallFight(905));
				yield return StartCoroutine(GameTalk.WaitFightOver());
			}else if(_rand == 1){
				GameTalk.RestorePartyHealthRatio1(11,10,0);
			}else if(_rand == 2){
				GameTalk.CostPartyHealthRatio(12,10,0);
			}
			
			del = true;
			
		}else if(ID == 6098){
			
			// ID 6098 uses flag 7898. The roll picks fight 904, restore 11 and 11, or cost 10 and
			// 12.
			if(!GameTalk.GetFlag(7898)){
				GameTalk.FlagON(7898);
			}
			
			int _rand = GameTalk.Rand(0,3); 
			
			if(_rand == 0){
				yield return StartCoroutine(GameTalk.CallFight(904));
				yield return StartCoroutine(GameTalk.WaitFightOver());
			}else if(_rand == 1){
				GameTalk.RestorePartyHealthRatio1(11,11,0);
			}else if(_rand == 2){
				GameTalk.CostPartyHealthRatio(10,12,0);
			}
			
			del = true;
			
		}else if(ID == 6099){
			
			// ID 6099 uses flag 7899. The roll picks fight 902, restore 10 and 10, or cost 12 and
			// 11.
			if(!GameTalk.GetFlag(7899)){
				GameTalk.FlagON(7899);
			}
			
			int _rand = GameTalk.Rand(0,3); 
			
			if(_rand == 0){
				yield return StartCoroutine(GameTalk.CallFight(902));
				yield return StartCoroutine(GameTalk.WaitFightOver());
			}else if(_rand == 1){
				GameTalk.RestorePartyHealthRatio1(10,10,0);
			}else if(_rand == 2){
				GameTalk.CostPartyHealthRatio(12,11,0);
			}
			
			del = true;
			
		}else if(ID == 6100){
			
			// ID 6100 uses flag 7900. The roll picks fight 903, restore 12 and 0, or cost 12 and
			// 10.
			if(!GameTalk.GetFlag(7900)){
				GameTalk.FlagON(7900);
			}
			
			int _rand = GameTalk.Rand(0,3); 
			
			if(_rand == 0){
				yield return StartCoroutine(GameTalk.CallFight(903));
				yield return StartCoroutine(GameTalk.WaitFightOver());
			}else if(_rand == 1){
				GameTalk.RestorePartyHealthRatio1(12,0,0);
			}else if(_rand == 2){
				GameTalk.CostPartyHealthRatio(12,10,0);
			}
			
			del = true;
			
		}else if(ID == 6101){
			
			// ID 6101 uses flag 7901. The roll picks fight 901, restore 10 and 10, or cost 12 and
			// 0.
			if(!GameTalk.GetFlag(7901)){
				GameTalk.FlagON(7901);
			}
			
			int _rand = GameTalk.Rand(0,3); 
			
			if(_rand == 0){
				yield return StartCoroutine(GameTalk.CallFight(901));
				yield return StartCoroutine(GameTalk.WaitFightOver());
			}else if(_rand == 1){
				GameTalk.RestorePartyHealthRatio1(10,10,0);
			}else if(_rand == 2){
				GameTalk.CostPartyHealthRatio(12,0,0);
			}
			
			del = true;
			
		}else if(ID == 6102){
			
			// ID 6102 uses flag 7902. The roll picks fight 902, restore 11 and 11, or cost 10 and
			// 10.
			if(!GameTalk.GetFlag(7902)){
				GameTalk.FlagON(7902);
			}
			
			int _rand = GameTalk.Rand(0,3); 
			
			if(_rand == 0){
				yield return StartCoroutine(GameTalk.CallFight(902));
				yield return StartCoroutine(GameTalk.WaitFightOver());
			}else if(_rand == 1){
				GameTalk.RestorePartyHealthRatio1(11,11,0);
			}else if(_rand == 2){
				GameTalk.CostPartyHealthRatio(10,10,0);
			}
			
			del = true;
			
		}else if(ID == 6103){
			
			// ID 6103 uses flag 7903. It is the third ID in a row-range to use fight 902; restore
			// is 0 and 12, and cost is 0 and 10.
			if(!GameTalk.GetFlag(7903)){
				GameTalk.FlagON(7903);
			}
			
			int _rand = GameTalk.Rand(0,3); 
			
			if(_rand == 0){
				yield return StartCoroutine(GameTalk.CallFight(902));
				yield return StartCoroutine(GameTalk.WaitFightOver());
			}else if(_rand == 1){
				GameTalk.RestorePartyHealthRatio1(0,12,0);
			}else if(_rand == 2){
				GameTalk.CostPartyHealthRatio(0,10,0);
			}
			
			del = true;
			
		}else if(ID == 6104){
			
			// ID 6104 uses flag 7904. The roll picks fight 907, restore 0 and 10, or cost 12 and
			// 0.
			if(!GameTalk.GetFlag(7904)){
				GameTalk.FlagON(7904);
			}
			
			int _rand = GameTalk.Rand(0,3); 
			
			if(_rand == 0){
				yield return StartCoroutine(GameTalk.CallFight(907));
				yield return StartCoroutine(GameTalk.WaitFightOver());
			}else if(_rand == 1){
				GameTalk.RestorePartyHealthRatio1(0,10,0);
			}else if(_rand == 2){
				GameTalk.CostPartyHealthRatio(12,0,0);
			}
			
			del = true;
			
		}else if(ID == 6105){
			
			// ID 6105 uses flag 7905. The roll picks fight 908, restore 10 and 11, or cost 10 and
			// 12.
			if(!GameTalk.GetFlag(7905)){
				GameTalk.FlagON(7905);
			}
			
			int _rand = GameTalk.Rand(0,3); 
			
			if(_rand == 0){
				yield return StartCoroutine(GameTalk.CallFight(908));
				yield return StartCoroutine(GameTalk.WaitFightOver());
			}else if(_rand == 1){
				GameTalk.RestorePartyHealthRatio1(10,11,0);
			}else if(_rand == 2){
				GameTalk.CostPartyHealthRatio(10,12,0);
			}
			
			del = true;
			
		}else if(ID == 6106){
			
			// ID 6106 uses flag 7906. The roll picks fight 903 (as 6100 does), restore 12 and 12,
			// or cost 10 and 10.
			if(!GameTalk.GetFlag(7906)){
				GameTalk.FlagON(7906);
			}
			
			int _rand = GameTalk.Rand(0,3); 
			
			if(_rand == 0){
				yield return StartCoroutine(GameTalk.CallFight(903));
				yield return StartCoroutine(GameTalk.WaitFightOver());
			}else if(_rand == 1){
				GameTalk.RestorePartyHealthRatio1(12,12,0);
			}else if(_rand == 2){
				GameTalk.CostPartyHealthRatio(10,10,0);
			}
			
			del = true;
			
		}else if(ID == 6107){
			
			// ID 6107 uses flag 7907. The roll picks fight 901 (as 6101 does), restore 11 and 11,
			// or cost 12 and 10.
			if(!GameTalk.GetFlag(7907)){
				GameTalk.FlagON(7907);
			}
			
			int _rand = GameTalk.Rand(0,3); 
			
			if(_rand == 0){
				yield return StartCoroutine(GameTalk.CallFight(901));
				yield return StartCoroutine(GameTalk.WaitFightOver());
			}else if(_rand == 1){
				GameTalk.RestorePartyHealthRatio1(11,11,0);
			}else if(_rand == 2){
				GameTalk.CostPartyHealthRatio(12,10,0);
			}
			
			del = true;
			
		}else if(ID == 6108){
			
			// ID 6108 uses flag 7908. From here to 6119 the fights run 961 to 968 with numbers
			// from 0 to 18; here fight 962, restore 15 and 0, cost 16 and 0.
			if(!GameTalk.GetFlag(7908)){
				GameTalk.FlagON(7908);
			}
			
			int _rand = GameTalk.Rand(0,3); 
			
			if(_rand == 0){
				yield return StartCoroutine(GameTalk.CallFight(962));
				yield return StartCoroutine(GameTalk.WaitFightOver());
			}else if(_rand == 1){
				GameTalk.RestorePartyHealthRatio1(15,0,0);
			}else if(_rand == 2){
				GameTalk.CostPartyHealthRatio(16,0,0);
			}
			
			del = true;
			
		}else if(ID == 6109){
			
			// ID 6109 uses flag 7909. The roll picks fight 963, restore 15 and 16, or cost 17 and
			// 15.
			if(!GameTalk.GetFlag(7909)){
				GameTalk.FlagON(7909);
			}
			
			int _rand = GameTalk.Rand(0,3); 
			
			if(_rand == 0){
				yield return StartCoroutine(GameTalk.CallFight(963));
				yield return StartCoroutine(GameTalk.WaitFightOver());
			}else if(_rand == 1){
				GameTalk.RestorePartyHealthRatio1(15,16,0);
			}else if(_rand == 2){
				GameTalk.CostPartyHealthRatio(17,15,0);
			}
			
			del = true;
			
		}else if(ID == 6110){
			
			// ID 6110 uses flag 7910. The roll picks fight 965, restore 18 and 16, or cost 16 and
			// 16.
			if(!GameTalk.GetFlag(7910)){
				GameTalk.FlagON(7910);
			}
			
			int _rand = GameTalk.Rand(0,3); 
			
			if(_rand == 0){
				yield return StartCoroutine(GameTalk.CallFight(965));
				yield return StartCoroutine(GameTalk.WaitFightOver());
			}else if(_rand == 1){
				GameTalk.RestorePartyHealthRatio1(18,16,0);
			}else if(_rand == 2){
				GameTalk.CostPartyHealthRatio(16,16,0);
			}
			
			del = true;
			
		}else if(ID == 6111){
			
			// ID 6111 uses flag 7911. The roll picks fight 961, restore 17 and 18, or cost 15 and
			// 18.
			if(!GameTalk.GetFlag(7911)){
				GameTalk.FlagON(7911);
			}
			
			int _rand = GameTalk.Rand(0,3); 
			
			if(_rand == 0){
				yield return StartCoroutine(GameTalk.CallFight(961));
				yield return StartCoroutine(GameTalk.WaitFightOver());
			}else if(_rand == 1){
				GameTalk.RestorePartyHealthRatio1(17,18,0);
			}else if(_rand == 2){
				GameTalk.CostPartyHealthRatio(15,18,0);
			}
			
			del = true;
			
		}else if(ID == 6112){
			
			// ID 6112 uses flag 7912. The roll picks fight 961 (as 6111 does), restore 16 and 17,
			// or cost 15 and 15.
			if(!GameTalk.GetFlag(7912)){
				GameTalk.FlagON(7912);
			}
			
			int _rand = GameTalk.Rand(0,3); 
			
			if(_rand == 0){
				yield return StartCoroutine(GameTalk.CallFight(961));
				yield return StartCoroutine(GameTalk.WaitFightOver());
			}else if(_rand == 1){
				GameTalk.RestorePartyHealthRatio1(16,17,0);
			}else if(_rand == 2){
				GameTalk.CostPartyHealthRatio(15,15,0);
			}
			
			del = true;
			
		}else if(ID == 6113){
			
			// ID 6113 uses flag 7913. The roll picks fight 962 (as 6108 does), restore 18 and 15,
			// or cost 18 and 18.
			if(!GameTalk.GetFlag(7913)){
				GameTalk.FlagON(7913);
			}
			
			int _rand = GameTalk.Rand(0,3); 
			
			if(_rand == 0){
				yield return StartCoroutine(GameTalk.CallFight(962));
				yield return StartCoroutine(GameTalk.WaitFightOver());
			}else if(_rand == 1){
				GameTalk.RestorePartyHealthRatio1(18,15,0);
			}else if(_rand == 2){
				GameTalk.CostPartyHealthRatio(18,18,0);
			}
			
			del = true;
			
		}else if(ID == 6114){
			
			// ID 6114 uses flag 7914. The roll picks fight 967, restore 17 and 15, or cost 16 and
			// 15.
			if(!GameTalk.GetFlag(7914)){
				GameTalk.FlagON(7914);
			}
			
			int _rand = GameTalk.Rand(0,3); 
			
			if(_rand == 0){
				yield return StartCoroutine(GameTalk.CallFight(967));
				yield return StartCoroutine(GameTalk.WaitFightOver());
			}else if(_rand == 1){
				GameTalk.RestorePartyHealthRatio1(17,15,0);
			}else if(_rand == 2){
				GameTalk.CostPartyHealthRatio(16,15,0);
			}
			
			del = true;
			
		}else if(ID == 6115){
			
			// ID 6115 uses flag 7915. The roll picks fight 966, restore 18 and 0, or cost 18 and
			// 15.
			if(!GameTalk.GetFlag(7915)){
				GameTalk.FlagON(7915);
			}
			
			int _rand = GameTalk.Rand(0,3); 
			
			if(_rand == 0){
				yield return StartCoroutine(GameTalk.CallFight(966));
				yield return StartCoroutine(GameTalk.WaitFightOver());
			}else if(_rand == 1){
				GameTalk.RestorePartyHealthRatio1(18,0,0);
			}else if(_rand == 2){
				GameTalk.CostPartyHealthRatio(18,15,0);
			}
			
			del = true;
			
		}else if(ID == 6116){
			
			// ID 6116 uses flag 7916. The roll picks fight 964, restore 16 and 17, or cost 15 and
			// 15; these are the same health numbers as 6112.
			if(!GameTalk.GetFlag(7916)){
				GameTalk.FlagON(7916);
			}
			
			int _rand = GameTalk.Rand(0,3); 
			
			if(_rand == 0){
				yield return StartCoroutine(GameTalk.CallFight(964));
				yield return StartCoroutine(GameTalk.WaitFightOver());
			}else if(_rand == 1){
				GameTalk.RestorePartyHealthRatio1(16,17,0);
			}else if(_rand == 2){
				GameTalk.CostPartyHealthRatio(15,15,0);
			}
			
			del = true;
			
		}else if(ID == 6117){
			
			// ID 6117 uses flag 7917. The roll picks fight 968, restore 15 and 18, or cost 16 and
			// 17.
			if(!GameTalk.GetFlag(7917)){
				GameTalk.FlagON(7917);
			}
			
			int _rand = GameTalk.Rand(0,3); 
			
			if(_rand == 0){
				yield return StartCoroutine(GameTalk.CallFight(968));
				yield return StartCoroutine(GameTalk.WaitFightOver());
			}else if(_rand == 1){
				GameTalk.RestorePartyHealthRatio1(15,18,0);
			}else if(_rand == 2){
				GameTalk.CostPartyHealthRatio(16,17,0);
			}
			
			del = true;
			
		}else if(ID == 6118){
			
			// ID 6118 uses flag 7918. The roll picks fight 967 (as 6114 does), restore 0 and 15,
			// or cost 16 and 17.
			if(!GameTalk.GetFlag(7918)){
				GameTalk.FlagON(7918);
			}
			
			int _rand = GameTalk.Rand(0,3); 
			
			if(_rand == 0){
				yield return StartCoroutine(GameTalk.CallFight(967));
				yield return StartCoroutine(GameTalk.WaitFightOver());
			}else if(_rand == 1){
				GameTalk.RestorePartyHealthRatio1(0,15,0);
			}else if(_rand == 2){
				GameTalk.CostPartyHealthRatio(16,17,0);
			}
			
			del = true;
			
		}else if(ID == 6119){
			
			// ID 6119 is the last branch and uses flag 7919. The roll picks fight 964 (as 6116
			// does), restore 18 and 15, or cost 16 and 17.
			if(!GameTalk.GetFlag(7919)){
				GameTalk.FlagON(7919);
			}
			
			int _rand = GameTalk.Rand(0,3); 
			
			if(_rand == 0){
				yield return StartCoroutine(GameTalk.CallFight(964));
				yield return StartCoroutine(GameTalk.WaitFightOver());
			}else if(_rand == 1){
				GameTalk.RestorePartyHealthRatio1(18,15,0);
			}else if(_rand == 2){
				GameTalk.CostPartyHealthRatio(16,17,0);
			}
			
			del = true;
			
		}
		
		// Checked on every pass, whether or not an ID branch matched, and only after any fight has
		// finished. EggKing is called each time flag 7601 reads false, while talk mode is still
		// on.
		if(!GameTalk.GetFlag(7601)){
			//隱藏boss
			
			LorreRel.EggKing();
		}
		
		// Closes the talk mode opened at the start. It runs before the NPC is disabled, so the
		// talk state is reset even when DisableRole is called.
		GameTalk.StartTalk(false);
		
		// Only the NPCs handled above are removed. An ID that matched no branch stays available to
		// talk to again.
		if(del){
			// Uses the ID read at the start rather than a fresh lookup, so the NPC removed is the
			// one that chose the outcome even if a fight ran in between.
			GameTalk.DisableRole(ID,true);
		}
		
		// Waits one frame before the coroutine ends, so a caller yielding on DoTalk or EggEvent
		// resumes on the next frame after the NPC is disabled.
		yield return null;
	}
}
