/*
 * Handles a transition to map 13001, entered while flag 1554 is on. On the first pass (1601 off)
 * DoTalk sets 1601, plays a story and places role -1 on map 13001; later passes change map
 * directly. Both paths run MoveNPC_cheat first, which moves role 1908 between maps by stage flags.
 */
using UnityEngine;
using System.Collections;

public class Tp10023 : MonoBehaviour {

	public Tp10023(){
	}

	public void OnTalk(){
		if (GameTalk.GetFlag(1554)) {
			StartCoroutine (DoTalk());
		}else{
		}
	}

	public IEnumerator DoTalk(){
		
		GameTalk.StartTalk(true);
		yield return StartCoroutine (GameTalk.WaitFadeTime(1.0f, 0.5f));

		if (GameTalk.GetFlag(1554) && !GameTalk.GetFlag(1601)) {
			MoveNPC_cheat ();
			GameTalk.HidePlayer(true);
			GameTalk.FlagON(1601);
			GameTalk.FinishMission (9046);
			GameTalk.PlayStory (13001, "ME26002");
			yield return StartCoroutine ( GameTalk.IsPlayStoryEnd () );
			GameTalk.HidePlayer(false);
			GameTalk.ChangeRoleMap (-1, 13001, 140, 51.13f, 88f, 0.0f);
			yield return StartCoroutine ( GameTalk.WaitFadeTime(0.0f, 0.5f) );
			GameTalk.ShowMissionMsg(9047);
		}else{
			MoveNPC_cheat();
			GameTalk.ChangeMap (13001, 192, 51.2f, 80, 230.0f);
		}
		GameTalk.StartTalk(false);
		yield return null;

	}


	public void MoveNPC_cheat(){
		// && binds tighter than ||, so this is four stage groups, each needing its stage flag on,
		// its paired flag off and 4911 off. The failed quest follows the latest stage flag that is
		// on, not the matching group: 1554 on with 6332 off, plus 1603 on with 6334 on, fails
		// 4014.
		if (GameTalk.GetFlag (1358) && !GameTalk.GetFlag(6330)  && !GameTalk.GetFlag (4911) || GameTalk.GetFlag (1554) && !GameTalk.GetFlag(6332)  && !GameTalk.GetFlag (4911) || GameTalk.GetFlag (1603) && !GameTalk.GetFlag(6334) && !GameTalk.GetFlag (4911) || 
			GameTalk.GetFlag (1656) && !GameTalk.GetFlag(6338) && !GameTalk.GetFlag (4911) )	 {
			GameTalk.FlagON (4911);
			GameTalk.ChangeRoleMap (1908, 28001, 0.0f, 1.0f, 0.0f, 0.0f);
			if (GameTalk.GetFlag (1656)) {
				GameTalk.FailQuest (4016);
			} else if (GameTalk.GetFlag (1603)) {
				GameTalk.FailQuest (4014);
			}	else if (GameTalk.GetFlag (1554)) {
				GameTalk.FailQuest (4013);
			} else if (GameTalk.GetFlag (1358)) {
				GameTalk.FailQuest (4012);
			}
		}	else if (GameTalk.GetFlag (1358) && !GameTalk.GetFlag (1554) && GameTalk.GetFlag(6330) && !GameTalk.GetFlag (4857)) {
			GameTalk.FlagON (4857);
			GameTalk.ChangeRoleMap (1908, 6001, 43.9f, 91.2f, -31.8f, 210.9f);
		}	else if (GameTalk.GetFlag (1554) && !GameTalk.GetFlag (1603) && GameTalk.GetFlag(6332) && !GameTalk.GetFlag (4858)) {
			GameTalk.FlagON (4858);
			GameTalk.ChangeRoleMap (1908, 13001, 130.7f, 54.57f, 198.8f, 276.1f);
		}	else if (GameTalk.GetFlag (1603) && !GameTalk.GetFlag (1656) && GameTalk.GetFlag(6334) && !GameTalk.GetFlag (4859)) {
			GameTalk.FlagON (4859);
			GameTalk.ChangeRoleMap (1908, 3001, 59.4f, 48.3f, 164.3f, 301.5f);
		} else if (GameTalk.GetFlag (1656) && GameTalk.GetFlag(6338) && !GameTalk.GetFlag (4860)) {
			GameTalk.FlagON (4860);
			GameTalk.ChangeRoleMap (1908, 11001, 39.6f, 8.2f, 86.7f, 206.0f);
			GameTalk.ChangeRoleMap (1909, 11001, 86.2f, 2.6f, 59.0f, 187.6f);
		}

	}

}
