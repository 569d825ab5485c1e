using UnityEngine;
using System.Collections;

public class Talk1510 : MonoBehaviour {
	
	// 交談
	public IEnumerator DoTalk(){
		//開始交談，切斷事件傳遞
		GameTalk.StartTalk(true);
		

		if(GameTalk.GetFlag(1753)==false){
		//第一部
			if(GameTalk.GetFlag(4686) == false){
				
				//NPC轉頭交談start(禁止修改)
				float npcdir1 = GameTalk.GetRoleDir(1510);
				// Both headings are stored before FaceRoleDir so the restore after the scene
				// returns the NPCs to where they faced.
				float npcdir2 = GameTalk.GetRoleDir(1511);
				GameTalk.FaceRoleDir(1510,-1);
				GameTalk.FaceRoleDir(1511,-1);
				
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"請問兩位大姊，我想買口好鼎，要上哪買才好呢？聽說近來有很大的鼎出現在鎬京，可是真的？"));	
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1510,"賣鼎的便是城東的那一家最好，可沒聽說有新的鼎進貨，也沒有甚麼大鼎。"));	
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1511,"甚麼大鼎？鎬京的賣鼎的左右就是那幾家，沒有很大的鼎啊！"));	
				
				//NPC轉頭交談end
				GameTalk.SetRoleDirSpeed(300f);
				// The rotation speed is set to 300 before each restore call, and each NPC is
				// turned back to its saved heading.
				GameTalk.SetRoleDir(1510,npcdir1);
				GameTalk.SetRoleDirSpeed(300f);
				GameTalk.SetRoleDir(1511,npcdir2);
				
				// Set after the restore, so later talks reach the random topics instead of this
				// scene.
				GameTalk.FlagON(4686);
			}
			else{
				// A result of 0 selects the first topic and any other value selects the second, so
				// exactly one topic plays whatever values Rand returns.
				int topic = GameTalk.Rand(0,2);
				if(topic == 0){
					yield return StartCoroutine(GameTalk.WaitTalkMsg(1510,"昨晚上我家寶兒踢被，看似是著涼了。"));	
					yield return StartCoroutine(GameTalk.WaitTalkMsg(1511,"那可真麻煩呢，你得快快給他吃薑湯，才不會把事兒鬧大。"));
					yield return StartCoroutine(GameTalk.WaitTalkMsg(1510,"是啊，薑湯我煮了，再來買點藥備著吧。"));	
				}
				else{
					yield return StartCoroutine(GameTalk.WaitTalkMsg(1510,"我家寶兒又鬧肚疼了，看似是著涼了。"));	
					yield return StartCoroutine(GameTalk.WaitTalkMsg(1511,"哎唷，你得快快給他吃些熱食，別由著他吃生冷的東西了。"));
					yield return StartCoroutine(GameTalk.WaitTalkMsg(1510,"這話說得是，可孩子在外亂跑，我也只能顧著他在家裡吃的，外頭的可管不著了。"));	
				}
			}				
		}
		else{
		//第三部
			int laterTopic = GameTalk.Rand(0,2);
			// Drawn again on every talk, so successive talks can switch between the two topics.
			if(laterTopic == 0){
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1510,"我家那口子成天望外跑，甚麼也不幫著做，還要我個女人家做粗活。"));	
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1511,"哎唷，你得說說他，別由著他不顧家裡了。"));	
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1510,"我哪沒說過？可孩子一纏著我，我也只能眼睜睜讓他爹溜出去啦，外頭的我可管不著了。"));	
			}
			else{
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1510,"昨晚上我家寶兒身子不適，鬧了一夜，我也快累死了。"));	
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1511,"哎唷，孩子鬧著，怎只有妳顧著，妳那口子呢？"));	
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1510,"別提他了，孩子又哭又叫，他倒睡得安穩了！"));	
			}		
		}
		GameTalk.StartTalk(false);
		yield return null;
	}
	//觸碰交談
	public IEnumerator DoRangeTalk(){
		yield return null;
	}
}
