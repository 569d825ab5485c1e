/*
 * With 1202 on and 1203 and 14701 off, DoTalk may run user guide 61, then shows partner message
 * 11001. It has no fade wait.
 */
using UnityEngine;
using System.Collections;
public class ATp11009 : MonoBehaviour {
	public void  OnTalk (){
	      if(GameTalk.GetFlag(1202) && !GameTalk.GetFlag(1203) && !GameTalk.GetFlag(14701))
	      {
	          StartCoroutine(DoTalk());
	      }
	}
	public  IEnumerator  DoTalk (){
		GameTalk.StartTalk(true);
		
		// Guide 61 runs only while 18509 is off; 18509 is turned on before the guide is awaited,
		// and the partner message waits for the guide to finish.
		if(!GameTalk.GetFlag(18509))
		{
		    GameTalk.FlagON(18509);
		    yield return StartCoroutine(GameTalk.StartUserGuide(61));
		}
		GameTalk.PartnerTalkMsg(11001,1);
		GameTalk.StartTalk(false);
		yield return null;
	}
}
