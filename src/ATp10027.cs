/*
 * With 1702 on and 1703 and 16301 off, talking shows partner message 12601 directly.
 */
using UnityEngine;
public class ATp10027 : MonoBehaviour {
	public void  OnTalk (){
		if(GameTalk.GetFlag(1702) && !GameTalk.GetFlag(1703) && !GameTalk.GetFlag(16301))
		{
		    GameTalk.PartnerTalkMsg(12601,1);
		}
	}
}
