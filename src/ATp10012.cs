/*
 * With 1358 on and 1401 and 15006 off, talking shows partner message 11306 directly, with no
 * coroutine.
 */
using UnityEngine;
public class ATp10012 : MonoBehaviour {
	public void  OnTalk (){
		if(GameTalk.GetFlag(1358) && !GameTalk.GetFlag(1401) && !GameTalk.GetFlag(15006))
		{
		    GameTalk.PartnerTalkMsg(11306,1);
		}
	}
}
