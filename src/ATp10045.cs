/*
 * Talking calls HideRole and SetNoCollider with false on one of two groups of IDs, then turns on a
 * matching flag. The group is chosen by flags 1954/3104 or 2001/3105, and the first pair wins.
 * DoTalk has no yield until its last line, so all of this runs inside the StartCoroutine call from
 * OnTalk. Because of that, the flag checks in OnTalk and DoTalk see the same state.
 */
using UnityEngine;
using System.Collections;
public class ATp10045 : MonoBehaviour {
	public void  OnTalk (){
          // The first pair needs 1954 on and 3104 off; 3104 is the flag DoTalk turns on after
          // running MovePeople.
          if(GameTalk.GetFlag(1954) && !GameTalk.GetFlag(3104))
          {
               StartCoroutine(DoTalk());
          }  
          else if(GameTalk.GetFlag(2001) && !GameTalk.GetFlag(3105))
          {
                StartCoroutine(DoTalk());
          }
	}
	public  IEnumerator  DoTalk (){
		GameTalk.StartTalk(true);
		// Repeats the OnTalk checks in the same order, so the group handled here is the one OnTalk
		// matched.
		if(GameTalk.GetFlag(1954) && !GameTalk.GetFlag(3104))
		{
		     MovePeople();
		     // FlagON comes after MovePeople, on the same flag whose absence this branch requires.
		     GameTalk.FlagON(3104);
		}
		else if(GameTalk.GetFlag(2001) && !GameTalk.GetFlag(3105))
		{
		    MovePeople2();
		    // FlagON comes after MovePeople2, on the same flag whose absence this branch requires.
		    GameTalk.FlagON(3105);
		}
        
       
		GameTalk.StartTalk(false);
		yield return null;
	}
	/// <summary>
	/// Covers the 16 IDs 425 through 440: HideRole(..., false) is called on all of them first, then
	/// SetNoCollider(..., false) on the same IDs in the same order.
	/// </summary>
	public void MovePeople()
	{
	       GameTalk.HideRole(425,false);
	       GameTalk.HideRole(426,false);
	       GameTalk.HideRole(427,false);
	       GameTalk.HideRole(428,false);
	       GameTalk.HideRole(429,false);
	       GameTalk.HideRole(430,false);
	       GameTalk.HideRole(431,false);
	       GameTalk.HideRole(432,false);
	       GameTalk.HideRole(433,false);
	       GameTalk.HideRole(434,false);
	       GameTalk.HideRole(435,false);
	       GameTalk.HideRole(436,false);
	       GameTalk.HideRole(437,false);
	       GameTalk.HideRole(438,false);
	       GameTalk.HideRole(439,false);
	       GameTalk.HideRole(440,false);
	       GameTalk.SetNoCollider(425,false);
	       GameTalk.SetNoCollider(426,false);
	       GameTalk.SetNoCollider(427,false);
	       GameTalk.SetNoCollider(428,false);
	       GameTalk.SetNoCollider(429,false);
	       GameTalk.SetNoCollider(430,false);
	       GameTalk.SetNoCollider(431,false);
	       GameTalk.SetNoCollider(432,false);
	       GameTalk.SetNoCollider(433,false);
	       GameTalk.SetNoCollider(434,false);
	       GameTalk.SetNoCollider(435,false);
	       GameTalk.SetNoCollider(436,false);
	       GameTalk.SetNoCollider(437,false);
	       GameTalk.SetNoCollider(438,false);
	       GameTalk.SetNoCollider(439,false);
	       GameTalk.SetNoCollider(440,false);
     }
     /// <summary>
     /// Covers 22 IDs: 7520–7523, 7525–7535 (7524 is not in the list) and 214–220. Each gets
     /// HideRole(..., false) first, then SetNoCollider(..., false), listed in the same order. Any
     /// ID added to one list needs a matching call in the other.
     /// </summary>
     public void MovePeople2()
	{
	       GameTalk.HideRole(7520,false);
	       GameTalk.HideRole(7521,false);
	       GameTalk.HideRole(7522,false);
	       GameTalk.HideRole(7523,false);
	       GameTalk.HideRole(7525,false);
	       GameTalk.HideRole(7526,false);
	       GameTalk.HideRole(7527,false);
	       GameTalk.HideRole(7528,false);
	       GameTalk.HideRole(7529,false);
	       GameTalk.HideRole(7530,false);
	       GameTalk.HideRole(7531,false);
	       GameTalk.HideRole(7532,false);
	       GameTalk.HideRole(7533,false);
	       GameTalk.HideRole(7534,false);
	       GameTalk.HideRole(7535,false);
	       GameTalk.HideRole(214,false);
	       GameTalk.HideRole(215,false);
	       GameTalk.HideRole(216,false);
	       GameTalk.HideRole(217,false);
	       GameTalk.HideRole(218,false);
	       GameTalk.HideRole(219,false);
	       GameTalk.HideRole(220,false);
	       GameTalk.SetNoCollider(7520,false);
	       GameTalk.SetNoCollider(7521,false);
	       GameTalk.SetNoCollider(7522,false);
	       GameTalk.SetNoCollider(7523,false);
	       GameTalk.SetNoCollider(7525,false);
	       GameTalk.SetNoCollider(7526,false);
	       GameTalk.SetNoCollider(7527,false);
	       GameTalk.SetNoCollider(7528,false);
	       GameTalk.SetNoCollider(7529,false);
	       GameTalk.SetNoCollider(7530,false);
	       GameTalk.SetNoCollider(7531,false);
	       GameTalk.SetNoCollider(7532,false);
	       GameTalk.SetNoCollider(7533,false);
	       GameTalk.SetNoCollider(7534,false);
	       GameTalk.SetNoCollider(7535,false);
	       GameTalk.SetNoCollider(214,false);
	       GameTalk.SetNoCollider(215,false);
	       GameTalk.SetNoCollider(216,false);
	       GameTalk.SetNoCollider(217,false);
	       GameTalk.SetNoCollider(218,false);
	       GameTalk.SetNoCollider(219,false);
	       GameTalk.SetNoCollider(220,false);
     }
}
