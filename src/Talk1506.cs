using UnityEngine;
using System.Collections;

public class Talk1506 : MonoBehaviour {
	
	// 交談
	public IEnumerator DoTalk(){
		//開始交談，切斷事件傳遞
		GameTalk.StartTalk(true);
		
		if(GameTalk.GetFlag(1753)==false){
			//第一部
			if(GameTalk.GetFlag(4684) == false){
				
				//NPC轉頭交談start(禁止修改)
				float npcdir1 = GameTalk.GetRoleDir(1506);
				// Saved before FaceRoleDir runs so the original headings survive the scene; the
				// saved values are used only in the restore below.
				float npcdir2 = GameTalk.GetRoleDir(1507);
				// Both NPCs face role -1 for all six awaited messages.
				GameTalk.FaceRoleDir(1506,-1);
				GameTalk.FaceRoleDir(1507,-1);
				
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"請問兩位姑娘，我想買口好鼎，要上哪買才好呢？聽說近來有很大的鼎出現在鎬京，可是真的？"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1506,"我平日不下廚的，你問我鼎的事，我可不知道。姜姑娘妳知道嗎？"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1507,"嗯，我娘都要我爹上城東那兒去買，聽我娘說，那兒的鼎是極好的。大鼎甚麼的，我就沒聽過了。"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"再請問兩位姑娘，近日來鎬京城裡，據說有甚麼稀奇的事發生，可是真的？"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1506,"有甚麼稀奇的事啊？我可不知道。姜姑娘妳知道嗎？"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1507,"嗯，稀奇的事啊……聽我娘說，只有王姬因為姜契公子暴斃，傷心過度病倒。若還有其他的，我就沒聽過了。"));
				
				//NPC轉頭交談end
				GameTalk.SetRoleDirSpeed(300f);
				// The speed is set to 300 before each restore call, then each NPC turns back to
				// its saved heading.
				GameTalk.SetRoleDir(1506,npcdir1);
				GameTalk.SetRoleDirSpeed(300f);
				GameTalk.SetRoleDir(1507,npcdir2);
				
				// Once set, every later talk before 1753 takes the two-line else branch.
				GameTalk.FlagON(4684);
			}
			else{
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1507,"王姬因為姜契公子暴斃，傷心過度病倒，這真是太可憐了。"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1506,"就是啊，還沒成婚就……"));
			}
		}
		else{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1506,"王室除了王子姬誦、王姬#姬#亭，還有哪些人？姜姑娘妳知道嗎？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1507,"武王一家似乎就是那兩個了，其他的我還問人才知道呢。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1507,"對了，主上有一子，叫做伯禽，還有沒有其他孩子，就不知道了。"));			
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1506,"不是還有一個姬克公子，他是誰的孩子呢？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1507,"他是召公姬奭的孩子，不過我記得，召公成婚甚晚，怎麼孩子這樣大了？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1506,"妳看著召公成婚嗎？連他孩子多大都知道？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1507,"妳才老到看著召公結婚啦！哼！這樣取笑我！"));
		}
		GameTalk.StartTalk(false);
		yield return null;
	}
	//觸碰交談
	public IEnumerator DoRangeTalk(){
		yield return null;
	}
}
