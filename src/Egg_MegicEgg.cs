/*
 * Talk handler for collectible egg NPCs, gated on two flags. With both 1205 and 28 off, a line
 * from speaker 2109 is shown and closed and nothing else happens; with both on, a listed NPC adds
 * one to the egg count and is marked for removal, NPCs 6125 to 6151 also setting their own flag,
 * and LorreRel.EggKing then runs unless 7601 is set. If only one of the two flags is on, neither
 * branch runs. Talk mode is ended on every path, and a marked NPC is disabled.
 */
using System.Collections;
using UnityEngine;

public class Egg_MegicEgg : MonoBehaviour
{
	public Egg_MegicEgg()
	{
	}
	/// <summary>
	/// Entry point; runs MegicEgg as a nested coroutine and completes when it does.
	/// </summary>
	public IEnumerator DoTalk()
	{
		yield return StartCoroutine(MegicEgg());
	}
	/// <summary>
	/// Runs the gate check and, if it passes, the per-ID update; it yields only while the not-yet
	/// message is shown and once at the end.
	/// </summary>
	public IEnumerator MegicEgg()
	{
		// Set only by a matched NPC inside the both-flags branch; it decides whether the role is
		// disabled at the end.
		bool del = false;
		// The ID of the NPC being talked to; it selects the branch below and is also the role
		// disabled afterwards.
		int ID = GameTalk.GetNpcID();
		// Paired with StartTalk(false) near the end; talk mode is on while the message or the
		// count update happens.
		GameTalk.StartTalk(true);
		
		// Not-yet case: both gate flags off. Because the next test needs both on, a state where
		// exactly one is set falls through both tests and the talk just ends with no message and
		// no count change.
		if(!GameTalk.GetFlag(1205) && !GameTalk.GetFlag(28)){
			// Yields until the message coroutine finishes, so the window is closed only after the
			// line has been shown.
			yield return StartCoroutine(GameTalk.WaitTalkMsg(2109, "好像還不到時候呢！"));
        	// Closes the message window before talk mode ends.
        	GameTalk.CloseTalkMsg();
		} else if(GameTalk.GetFlag(1205) && GameTalk.GetFlag(28)){
			// IDs 6125 to 6151 each map to flag ID + 1800; for example 6137 tests and sets 7937.
			if (ID == 6125) {
				// The flag is only set here, never required: AddEggNumber below runs whether or
				// not it was already on.
				if(!GameTalk.GetFlag(7925)){
					GameTalk.FlagON(7925);
				}
				// Every matched branch adds exactly one to the egg count.
				GameTalk.AddEggNumber(1);
				// Marks this NPC for removal once talk mode ends.
				del = true;
			} else if (ID == 6126) {
				if(!GameTalk.GetFlag(7926)){
					GameTalk.FlagON(7926);
				}
				GameTalk.AddEggNumber(1);
				del = true;
			} else if (ID == 6127) {
				if(!GameTalk.GetFlag(7927)){
					GameTalk.FlagON(7927);
				}
				GameTalk.AddEggNumber(1);
				del = true;
			} else if (ID == 6128) {
				if(!GameTalk.GetFlag(7928)){
					GameTalk.FlagON(7928);
				}
				GameTalk.AddEggNumber(1);
				del = true;
			} else if (ID == 6129) {
				if(!GameTalk.GetFlag(7929)){
					GameTalk.FlagON(7929);
				}
				GameTalk.AddEggNumber(1);
				del = true;
			} else if (ID == 6130) {
				if(!GameTalk.GetFlag(7930)){
					GameTalk.FlagON(7930);
				}
				GameTalk.AddEggNumber(1);
				del = true;
			} else if (ID == 6131) {
				if(!GameTalk.GetFlag(7931)){
					GameTalk.FlagON(7931);
				}
				GameTalk.AddEggNumber(1);
				del = true;
			} else if (ID == 6132) {
				if(!GameTalk.GetFlag(7932)){
					GameTalk.FlagON(7932);
				}
				GameTalk.AddEggNumber(1);
				del = true;
			} else if (ID == 6133) {
				if(!GameTalk.GetFlag(7933)){
					GameTalk.FlagON(7933);
				}
				GameTalk.AddEggNumber(1);
				del = true;
			} else if (ID == 6134) {
				if(!GameTalk.GetFlag(7934)){
					GameTalk.FlagON(7934);
				}
				GameTalk.AddEggNumber(1);
				del = true;
			} else if (ID == 6135) {
				if(!GameTalk.GetFlag(7935)){
					GameTalk.FlagON(7935);
				}
				GameTalk.AddEggNumber(1);
				del = true;
			} else if (ID == 6136) {
				if(!GameTalk.GetFlag(7936)){
					GameTalk.FlagON(7936);
				}
				GameTalk.AddEggNumber(1);
				del = true;
			} else if (ID == 6137) {
				if(!GameTalk.GetFlag(7937)){
					GameTalk.FlagON(7937);
				}
				GameTalk.AddEggNumber(1);
				del = true;
			} else if (ID == 6138) {
				if(!GameTalk.GetFlag(7938)){
					GameTalk.FlagON(7938);
				}
				GameTalk.AddEggNumber(1);
				del = true;
			} else if (ID == 6139) {
				if(!GameTalk.GetFlag(7939)){
					GameTalk.FlagON(7939);
				}
				GameTalk.AddEggNumber(1);
				del = true;
			} else if (ID == 6140) {
				if(!GameTalk.GetFlag(7940)){
					GameTalk.FlagON(7940);
				}
				GameTalk.AddEggNumber(1);
				del = true;
			} else if (ID == 6141) {
				if(!GameTalk.GetFlag(7941)){
					GameTalk.FlagON(7941);
				}
				GameTalk.AddEggNumber(1);
				del = true;
			} else if (ID == 6142) {
				if(!GameTalk.GetFlag(7942)){
					GameTalk.FlagON(7942);
				}
				GameTalk.AddEggNumber(1);
				del = true;
			} else if (ID == 6143) {
				if(!GameTalk.GetFlag(7943)){
					GameTalk.FlagON(7943);
				}
				GameTalk.AddEggNumber(1);
				del = true;
			} else if (ID == 6144) {
				if(!GameTalk.GetFlag(7944)){
					GameTalk.FlagON(7944);
				}
				GameTalk.AddEggNumber(1);
				del = true;
			} else if (ID == 6145) {
				if(!GameTalk.GetFlag(7945)){
					GameTalk.FlagON(7945);
				}
				GameTalk.AddEggNumber(1);
				del = true;
			} else if (ID == 6146) {
				if(!GameTalk.GetFlag(7946)){
					GameTalk.FlagON(7946);
				}
				GameTalk.AddEggNumber(1);
				del = true;
			} else if (ID == 6147) {
				if(!GameTalk.GetFlag(7947)){
					GameTalk.FlagON(7947);
				}
				GameTalk.AddEggNumber(1);
				del = true;
			} else if (ID == 6148) {
				if(!GameTalk.GetFlag(7948)){
					GameTalk.FlagON(7948);
				}
				GameTalk.AddEggNumber(1);
				del = true;
			} else if (ID == 6149) {
				if(!GameTalk.GetFlag(7949)){
					GameTalk.FlagON(7949);
				}
				GameTalk.AddEggNumber(1);	
				del = true;
			} else if (ID == 6150) {
				if(!GameTalk.GetFlag(7950)){
					GameTalk.FlagON(7950);
				}
				GameTalk.AddEggNumber(1);
				del = true;
			} else if (ID == 6151) {
				// 6151 is the last ID in the flagged run; 6151 + 1800 = 7951.
				if(!GameTalk.GetFlag(7951)){
					GameTalk.FlagON(7951);
				}
				GameTalk.AddEggNumber(1);
				del = true;
			} else if ((ID == 6701)) 
			{
				// IDs 6701 to 6772, 72 in all, add to the count and mark the NPC for removal
				// without touching any per-NPC flag.
				GameTalk.AddEggNumber(1);
				del = true;
			} else if ((ID == 6702)) 
			{
				GameTalk.AddEggNumber(1);
				del = true;
			} else if ((ID == 6703)) 
			{
				GameTalk.AddEggNumber(1);
				del = true;
			} else if ((ID == 6704)) 
			{
				GameTalk.AddEggNumber(1);
				del = true;
			} else if ((ID == 6705)) 
			{
				GameTalk.AddEggNumber(1);
				del = true;
			} else if ((ID == 6706)) 
			{
				GameTalk.AddEggNumber(1);
				del = true;
			} else if ((ID == 6707)) 
			{
				GameTalk.AddEggNumber(1);
				del = true;
			} else if ((ID == 6708)) 
			{
				GameTalk.AddEggNumber(1);
				del = true;
			} else if ((ID == 6709)) 
			{
				GameTalk.AddEggNumber(1);
				del = true;
			} else if ((ID == 6710)) 
			{
				GameTalk.AddEggNumber(1);
				del = true;
			} else if ((ID == 6711)) 
			{
				GameTalk.AddEggNumber(1);
				del = true;
			} else if ((ID == 6712)) 
			{
				GameTalk.AddEggNumber(1);
				del = true;
			} else if ((ID == 6713)) 
			{
				GameTalk.AddEggNumber(1);
				del = true;
			} else if ((ID == 6714)) 
			{
				GameTalk.AddEggNumber(1);
				del = true;
			} else if ((ID == 6715)) 
			{
				GameTalk.AddEggNumber(1);
				del = true;
			} else if ((ID == 6716)) 
			{
				GameTalk.AddEggNumber(1);
				del = true;
			} else if ((ID == 6717)) 
			{
				GameTalk.AddEggNumber(1);
				del = true;
			} else if ((ID == 6718)) 
			{
				GameTalk.AddEggNumber(1);
				del = true;
			} else if ((ID == 6719)) 
			{
				GameTalk.AddEggNumber(1);
				del = true;
			} else if ((ID == 6720)) 
			{
				GameTalk.AddEggNumber(1);
				del = true;
			} else if ((ID == 6721)) 
			{
				GameTalk.AddEggNumber(1);
				del = true;
			} else if ((ID == 6722)) 
			{
				GameTalk.AddEggNumber(1);
				del = true;
			} else if ((ID == 6723)) 
			{
				GameTalk.AddEggNumber(1);
				del = true;
			} else if ((ID == 6724)) 
			{
				GameTalk.AddEggNumber(1);
				del = true;
			} else if ((ID == 6725)) 
			{
				GameTalk.AddEggNumber(1);
				del = true;
			} else if ((ID == 6726)) 
			{
				GameTalk.AddEggNumber(1);
				del = true;
			} else if ((ID == 6727)) 
			{
				GameTalk.AddEggNumber(1);
				del = true;
			} else if ((ID == 6728)) 
			{
				GameTalk.AddEggNumber(1);
				del = true;
			} else if ((ID == 6729)) 
			{
				GameTalk.AddEggNumber(1);
				del = true;
			} else if ((ID == 6730)) 
			{
				GameTalk.AddEggNumber(1);
				del = true;
			} else if ((ID == 6731)) 
			{
				GameTalk.AddEggNumber(1);
				del = true;
			} else if ((ID == 6732)) 
			{
				GameTalk.AddEggNumber(1);
				del = true;
			} else if ((ID == 6733)) 
			{
				GameTalk.AddEggNumber(1);
				del = true;
			} else if ((ID == 6734)) 
			{
				GameTalk.AddEggNumber(1);
				del = true;
			} else if ((ID == 6735)) 
			{
				GameTalk.AddEggNumber(1);
				del = true;
			} else if ((ID == 6736)) 
			{
				GameTalk.AddEggNumber(1);
				del = true;
			} else if ((ID == 6737)) 
			{
				GameTalk.AddEggNumber(1);
				del = true;
			} else if ((ID == 6738)) 
			{
				GameTalk.AddEggNumber(1);
				del = true;
			} else if ((ID == 6739)) 
			{
				GameTalk.AddEggNumber(1);
				del = true;
			} else if ((ID == 6740)) 
			{
				GameTalk.AddEggNumber(1);
				del = true;
			} else if ((ID == 6741)) 
			{
				GameTalk.AddEggNumber(1);
				del = true;
			} else if ((ID == 6742)) 
			{
				GameTalk.AddEggNumber(1);
				del = true;
			} else if ((ID == 6743)) 
			{
				GameTalk.AddEggNumber(1);
				del = true;
			} else if ((ID == 6744)) 
			{
				GameTalk.AddEggNumber(1);
				del = true;
			} else if ((ID == 6745)) 
			{
				GameTalk.AddEggNumber(1);
				del = true;
			} else if ((ID == 6746)) 
			{
				GameTalk.AddEggNumber(1);
				del = true;
			} else if ((ID == 6747)) 
			{
				GameTalk.AddEggNumber(1);
				del = true;
			} else if ((ID == 6748)) 
			{
				GameTalk.AddEggNumber(1);
				del = true;
			} else if ((ID == 6749)) 
			{
				GameTalk.AddEggNumber(1);
				del = true;
			} else if ((ID == 6750)) 
			{
				GameTalk.AddEggNumber(1);
				del = true;
			} else if ((ID == 6751)) 
			{
				GameTalk.AddEggNumber(1);
				del = true;
			} else if ((ID == 6752)) 
			{
				GameTalk.AddEggNumber(1);
				del = true;
			} else if ((ID == 6753)) 
			{
				GameTalk.AddEggNumber(1);
				del = true;
			} else if ((ID == 6754)) 
			{
				GameTalk.AddEggNumber(1);
				del = true;
			} else if ((ID == 6755)) 
			{
				GameTalk.AddEggNumber(1);
				del = true;
			} else if ((ID == 6756)) 
			{
				GameTalk.AddEggNumber(1);
				del = true;
			} else if ((ID == 6757)) 
			{
				GameTalk.AddEggNumber(1);
				del = true;
			} else if ((ID == 6758)) 
			{
				GameTalk.AddEggNumber(1);
				del = true;
			} else if ((ID == 6759)) 
			{
				GameTalk.AddEggNumber(1);
				del = true;
			} else if ((ID == 6760)) 
			{
				GameTalk.AddEggNumber(1);
				del = true;
			} else if ((ID == 6761)) 
			{
				GameTalk.AddEggNumber(1);
				del = true;
			} else if ((ID == 6762)) 
			{
				GameTalk.AddEggNumber(1);
				del = true;
			} else if ((ID == 6763)) 
			{
				GameTalk.AddEggNumber(1);
				del = true;
			} else if ((ID == 6764)) 
			{
				GameTalk.AddEggNumber(1);
				del = true;
			} else if ((ID == 6765)) 
			{
				GameTalk.AddEggNumber(1);
				del = true;
			} else if ((ID == 6766)) 
			{
				GameTalk.AddEggNumber(1);
				del = true;
			} else if ((ID == 6767)) 
			{
				GameTalk.AddEggNumber(1);
				del = true;
			} else if ((ID == 6768)) 
			{
				GameTalk.AddEggNumber(1);
				del = true;
			} else if ((ID == 6769)) 
			{
				GameTalk.AddEggNumber(1);
				del = true;
			} else if ((ID == 6770)) 
			{
				GameTalk.AddEggNumber(1);
				del = true;
			} else if ((ID == 6771)) 
			{
				GameTalk.AddEggNumber(1);
				del = true;
			} else if ((ID == 6772)) 
			{
				GameTalk.AddEggNumber(1);
				// 6772 is the last listed ID; any higher or unlisted ID matches no branch and adds
				// nothing.
				del = true;
			}
			// Inside the both-flags branch, so it runs for any ID, even one not listed above, but
			// never in the not-yet case.
			if(!GameTalk.GetFlag(7601)){
				LorreRel.EggKing();
			}
		}
		// Reached on every path, including the not-yet message and the case where exactly one gate
		// flag is set.
		GameTalk.StartTalk(false);
		// Unlisted IDs and every talk outside the both-flags branch leave del false, so the role
		// stays.
		if(del){
			// Disables the role with the same ID read from GetNpcID at the start.
			GameTalk.DisableRole(ID,true);
		}
		// Single final yield; everything before it, apart from the message wait, runs in the same
		// step.
		yield return null;
	}
}
