using UnityEngine;
using System.Collections;

public class Talk1504 : MonoBehaviour {
	
	// 交談
	public IEnumerator DoTalk(){
		//開始交談，切斷事件傳遞
		GameTalk.StartTalk(true);
		
		if(GameTalk.GetFlag(1753)==false){
			//第一部
			if(GameTalk.GetFlag(4682) == false){
				
				//NPC轉頭交談start(禁止修改)
				float npcdir1 = GameTalk.GetRoleDir(1504);
				// Both headings are read before either FaceRoleDir call. Read afterwards, they
				// would hold the turned direction and the restore below would leave the NPCs
				// facing role -1.
				float npcdir2 = GameTalk.GetRoleDir(1505);
				// The NPCs keep facing role -1 through every awaited message until the restore
				// after the last line.
				GameTalk.FaceRoleDir(1504,-1);
				GameTalk.FaceRoleDir(1505,-1);
				
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"請問兩位姑娘，我想買口好鼎，要上哪買才好呢？聽說近來有很大的鼎出現在鎬京，可是真的？"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1504,"要買鼎？就去城東囉！甚麼很大的鼎？我沒聽說過呢？好妹妹，妳可聽過？"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1505,"沒有呢！要大鼎做甚麼……又不好使！"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1504,"這倒是，你跟那城東賣鼎的說你家裡人幾個、要煮甚麼，他就會替你挑個好鼎，可別專撿大的買啊！不合用的。"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"是，謝謝兩位姑娘。"));
				
				//NPC轉頭交談end
				GameTalk.SetRoleDirSpeed(300f);
				// The rotation speed is set to 300 before each SetRoleDir call, and each NPC goes
				// back to the heading saved before the scene.
				GameTalk.SetRoleDir(1504,npcdir1);
				GameTalk.SetRoleDirSpeed(300f);
				GameTalk.SetRoleDir(1505,npcdir2);
				
				// Set after the restore, so later talks skip both the scene and the turning.
				GameTalk.FlagON(4682);
			}
			else{
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1504,"姬克公子真是風度翩翩！鎬京城裡多少年輕公子，無一有他的風采呢！"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1505,"是啊！可惜好久沒見到他了……"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1504,"尤其是他那厚實的胸膛……咯咯咯～～～"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1505,"妳笑啥呀？雖然那胸膛的確有我周人剽悍的風格……哎唷我們都是姑娘家，怎能說這不識羞的話！"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1504,"不管怎樣，在鎬京城裡看不見俊逸的他，這不是讓鎬京失色不少嗎！"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1505,"不知他去了哪裡？但願他一切平安。"));
			}
		}
		else{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1504,"姬克公子總是來去匆匆，連想看他一眼，都不容易啊。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1505,"可惜我們不是貴族，如果生為貴族，就能天天看到他了！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1504,"當然啦！說不定還能……嘻……與他婚配呢……"));			
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1505,"平民也是可以作貴族的妾，我們也不是沒機會與他長相廝守。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1504,"那怎麼可以？我又不是奴隸！怎能委屈自己去做妾！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1505,"哼！如果是姬克公子，作妾我也甘心！"));
		}
		GameTalk.StartTalk(false);
		yield return null;
	}
	//觸碰交談
	public IEnumerator DoRangeTalk(){
		yield return null;
	}
}
