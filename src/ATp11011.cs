/*
 * When 1754 is on and 9063 is off, DoTalk sets up IDs 465–468 with Set_Eight, then calls
 * HideRole(7051, false) and ChangeRoleMap for 469 and 470. All of this happens before the fade
 * wait and mission message 9063.
 */
using UnityEngine;
using System.Collections;
public class ATp11011 : MonoBehaviour {
	public void  OnTalk (){
		if(GameTalk.GetFlag(1754) && !GameTalk.GetFlag(9063))
		{
			StartCoroutine(DoTalk());
		}
	}
	public  IEnumerator  DoTalk (){
		GameTalk.StartTalk(true);
		Set_Eight();
		GameTalk.HideRole(7051,false);
		GameTalk.ChangeRoleMap(469,28001,0f,1f,0f,0);
		GameTalk.ChangeRoleMap(470,28001,0f,1f,0f,0);
		yield return StartCoroutine(GameTalk.WaitFadeTime(0,0.5f));
		GameTalk.ShowMissionMsg(9063);
		GameTalk.StartTalk(false);
		yield return null;
	}
	/// <summary>
	/// SetRoleDirSpeed(0f) runs first, ahead of the direction calls. IDs 465–468 get first
	/// arguments 0, 180, 180 and -180, then each gets motion 2009.
	/// </summary>
	public void Set_Eight()
	{
	          GameTalk.SetRoleDirSpeed(0f);
	          GameTalk.SetRoleDir(465,0,0,0);
	          GameTalk.SetRoleDir(466,180,0,0);
	          GameTalk.SetRoleDir(467,180,0,0);
	          GameTalk.SetRoleDir(468,-180,0,0);
	          GameTalk.SetRoleMotion(466,2009);
	          GameTalk.SetRoleMotion(467,2009);
	          GameTalk.SetRoleMotion(468,2009);
	          GameTalk.SetRoleMotion(465,2009);
	}
}
