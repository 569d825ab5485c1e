/*
 * Plays an exchange between NPCs 1167 and 1168, turning each toward the other before its lines.
 * Afterwards it restores the directions both had before the talk began. Flag 1758 chooses which
 * exchange plays.
 */
using UnityEngine;
using System.Collections;

public class Talk1167 : MonoBehaviour {

	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		
		// Both directions are saved before any FaceRoleDir call changes them, so the values
		// restored at the end are the ones from before the talk.
		float npcdir1=GameTalk.GetRoleDir(1167);
		float npcdir2=GameTalk.GetRoleDir(1168);
		
		// The opening speaker is whatever id GetNpcID returns, not a fixed id, so it need not be
		// 1167 or 1168.
		int ID=GameTalk.GetNpcID();
		
		GameTalk.FaceRoleDir(ID,-1,300,0,0);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(ID, "行館這裡真是個閒差……"));
		
		
		if(GameTalk.GetFlag(1758)==false)
		{
			GameTalk.FaceRoleDir(1167,1168,300,0,0);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1167, "雖說我們這是給其他各國使者住的行館，可也沒有幾次真正派上用場。"));
			GameTalk.FaceRoleDir(1168,1167,300,0,0);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1168, "別這樣說，沒人來也好，我們樂得個閒差！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1167, "話說得也是，清閒點過日子也好！"));
		}
		else if(GameTalk.GetFlag(1758)==true)
		{
			GameTalk.FaceRoleDir(1167,1168,300,0,0);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1167, "看行館有沒有人住，就知道這國有沒有邦交了。"));
			GameTalk.FaceRoleDir(1168,1167,300,0,0);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1168, "那我們這已經好些年沒別國人住，不就是……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1167, "這些我們心裡知道就好，別說出來惹人傷心了。"));
		}
		
		// Restoring happens only after the last line finishes, because it comes after every yield.
		// SetRoleDirSpeed(300) is called again before each SetRoleDir.
		GameTalk.SetRoleDirSpeed(300);
		GameTalk.SetRoleDir(1167,npcdir1,0,0);
		GameTalk.SetRoleDirSpeed(300);
		GameTalk.SetRoleDir(1168,npcdir2,0,0);
		
		GameTalk.StartTalk(false);
		yield return null;
	}
	public IEnumerator DoRangeTalk()
	{
		yield return null;
	}
}
