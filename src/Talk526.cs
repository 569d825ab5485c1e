/*
 * Shows a gate guard line that changes once flag 2051 is set, and turns the speakers back to the
 * facing they had before the talk.
 */
using UnityEngine;
using System.Collections;

public class Talk526 : MonoBehaviour
{
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk( true );
		do{
			int ID = GameTalk.GetNpcID();			//--取人物ID
			// Facings are read before any FaceRoleDir call, so they hold the pre-talk directions
			// that the SetRoleDir calls restore.
			float npcdir=GameTalk.GetRoleDir(ID);
			float npcdir1=GameTalk.GetRoleDir(526);
			float npcdir2=GameTalk.GetRoleDir(527);
if (GameTalk.GetFlag( 2051 ) == false)
{
    // The speaker is whichever NPC ID was returned above, not a fixed role.
    yield return StartCoroutine( GameTalk.WaitTalkMsg( ID, "此乃奄國宮門，閒雜人等速速離去。" ));
	GameTalk.SetRoleDirSpeed(300);GameTalk.SetRoleDir( ID,npcdir, 0, 0 );//執行結束後回復面向
}
else
{
yield return StartCoroutine( GameTalk.WaitTalkMsg( ID, "此乃奄國宮殿禁地，閒雜人等不可逗留。" ));
GameTalk.FaceRoleDir( 526, 527, 300, 0, 0 );
yield return StartCoroutine( GameTalk.WaitTalkMsg( 526, "……兄弟，朝歌給周人打下了，我看接著就是咱們奄國……" ));
GameTalk.FaceRoleDir( 527, 526, 300, 0, 0 );
yield return StartCoroutine( GameTalk.WaitTalkMsg( 527, "不論如何，我們還是要誓死守住宮門，對吧？" ));
yield return StartCoroutine( GameTalk.WaitTalkMsg( 526, "是啊！兄弟，咱們哥兒倆一起死守住宮門，絕不能讓周人攻入。" ));
//直接面向起始
GameTalk.SetRoleDirSpeed(300);GameTalk.SetRoleDir(526,npcdir1, 0, 0 );
GameTalk.SetRoleDirSpeed(300);GameTalk.SetRoleDir( 527, npcdir2, 0, 0 );
}
		}while(false);
		GameTalk.StartTalk( false );
		yield return null;
	}
}
