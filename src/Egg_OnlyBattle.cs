/*
 * Talk handler for NPCs that start a battle. The NPC's ID picks the encounter: most IDs set their
 * own flag (ID + 1800, e.g. 6007 sets 7807) and call one fixed fight, 6006 picks one of four
 * fights at random, and 6005 fights only while flag 7600 is off. Every listed NPC is marked for
 * removal; unless 7601 is set, the handler waits for the fight to end and runs LorreRel.EggKing
 * before ending talk mode.
 */
using System.Collections;
using UnityEngine;

public class Egg_OnlyBattle : MonoBehaviour
{
	public Egg_OnlyBattle()
	{
	}
	public IEnumerator DoTalk()
	{
		yield return StartCoroutine(OnlyBattle());
	}
	public IEnumerator OnlyBattle()
	{
		bool del = false;
		int ID = GameTalk.GetNpcID();
		GameTalk.StartTalk(true);
		
		if (ID == 6005) {
			// With 7600 on, no flag is set and no fight starts, yet del is still set below, so the
			// NPC is removed anyway.
			if(!GameTalk.GetFlag(7600)){
				if(!GameTalk.GetFlag(7805)){
					GameTalk.FlagON(7805);
				}
				yield return StartCoroutine(GameTalk.CallFight(852));
			}
			del = true;
		} else if (ID == 6006) {
			if(!GameTalk.GetFlag(7806)){
				GameTalk.FlagON(7806);
			}
			// Only results 0 to 3 start a fight, mapping to fights 821 to 824; for example i = 2
			// calls fight 823.
			int i = GameTalk.Rand(0,4);
			if (i == 0) {
				yield return StartCoroutine(GameTalk.CallFight(821));
			}
			if (i == 1) {
				yield return StartCoroutine(GameTalk.CallFight(822));
			}
			if (i == 2) {
				yield return StartCoroutine(GameTalk.CallFight(823));
			}
			if (i == 3) {
				yield return StartCoroutine(GameTalk.CallFight(824));
			}
			del = true;
		} else if (ID == 6007) {
			if(!GameTalk.GetFlag(7807)){
				GameTalk.FlagON(7807);
			}
			yield return StartCoroutine(GameTalk.CallFight(792));
			del = true;
		} else if (ID == 6008) {	
			if(!GameTalk.GetFlag(7808)){
				GameTalk.FlagON(7808);
			}
			yield return StartCoroutine(GameTalk.CallFight(793));
			del = true;
		} else if (ID == 6009) {
			if(!GameTalk.GetFlag(7809)){
				GameTalk.FlagON(7809);
			}
			yield return StartCoroutine(GameTalk.CallFight(1030));
			del = true;
		} else if (ID == 6010) {
			if(!GameTalk.GetFlag(7810)){
				GameTalk.FlagON(7810);
			}
			yield return StartCoroutine(GameTalk.CallFight(1031));
			del = true;
		} else if (ID == 6011) {
			if(!GameTalk.GetFlag(7811)){
				GameTalk.FlagON(7811);
			}
			yield return StartCoroutine(GameTalk.CallFight(878));
			del = true;
		} else if (ID == 6012) {
			if(!GameTalk.GetFlag(7812)){
				GameTalk.FlagON(7812);
			}
			yield return StartCoroutine(GameTalk.CallFight(879));
			del = true;
		} else if (ID == 6013) {
			if(!GameTalk.GetFlag(7813)){
				GameTalk.FlagON(7813);
			}
			yield return StartCoroutine(GameTalk.CallFight(940));
			del = true;
		} else if (ID == 6014) {
			if(!GameTalk.GetFlag(7814)){
				GameTalk.FlagON(7814);
			}
			yield return StartCoroutine(GameTalk.CallFight(999));
			del = true;
		} else if (ID == 6015) {
			if(!GameTalk.GetFlag(7815)){
				GameTalk.FlagON(7815);
			}
			yield return StartCoroutine(GameTalk.CallFight(1000));
			del = true;
		} else if (ID == 6016) {
			if(!GameTalk.GetFlag(7816)){
				GameTalk.FlagON(7816);
			}
			yield return StartCoroutine(GameTalk.CallFight(911));
			del = true;
		} else if (ID == 6017) {
			if(!GameTalk.GetFlag(7817)){
				GameTalk.FlagON(7817);
			}
			yield return StartCoroutine(GameTalk.CallFight(910));
			del = true;
		} else if (ID == 6018) {
			if(!GameTalk.GetFlag(7818)){
				GameTalk.FlagON(7818);
			}
			yield return StartCoroutine(GameTalk.CallFight(969));
			del = true;
		} else if (ID == 6019) {
			if(!GameTalk.GetFlag(7819)){
				GameTalk.FlagON(7819);
			}
			// Same fight as 6018; only the flag differs.
			yield return StartCoroutine(GameTalk.CallFight(969));
			del = true;
		} else if (ID == 6089) {
			if(!GameTalk.GetFlag(7889)){
				GameTalk.FlagON(7889);
			}
			yield return StartCoroutine(GameTalk.CallFight(998));
			del = true;
		}
		// WaitFightOver is called here on every path while 7601 is off, including when no fight
		// was started.
		if(!GameTalk.GetFlag(7601)){
			yield return StartCoroutine(GameTalk.WaitFightOver());
			LorreRel.EggKing();
		}
		GameTalk.StartTalk(false);
		// Unlisted IDs never set del, so their role stays.
		if(del){
			GameTalk.DisableRole(ID,true);
		}
		yield return null;
	}
}
