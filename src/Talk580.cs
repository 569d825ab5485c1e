/*
 * Role 580 picks its dialogue from a chain of flag checks where the first match wins, turning
 * toward ID -1 first in most branches; DoRangeTalk only yields once.
 */
using UnityEngine;
using System.Collections;

public class Talk580 : MonoBehaviour {
	
	public IEnumerator DoTalk()
	{
	    GameTalk.StartTalk(true);
		// Order sets priority: with 5011 and 4043 both set, only the 5011 line plays, and the
		// plain fallback line needs every checked flag clear.
		if(GameTalk.GetFlag(5011)){
			GameTalk.FaceRoleDir (580, -1, 300, 0, 0);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(580, "能在這場戰爭中幫上忙，老婆子已經覺得沒有遺憾了……"));
		}
		else if(GameTalk.GetFlag(4043)){
			GameTalk.FaceRoleDir (580, -1, 300, 0, 0);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(580, "#鳳小公子，你在戰場要小心啊！"));
		}else if(GameTalk.GetFlag(5007) && GameTalk.GetFlag(1802)){
			// The two sleeping branches skip FaceRoleDir, so role 580 keeps its current facing
			// while the lines play.
			yield return StartCoroutine(GameTalk.WaitTalkMsg(580, "呼……呼……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（息婆婆……站著睡著了！？）"));
		}else if(GameTalk.GetFlag(5007)){
			GameTalk.FaceRoleDir (580, -1, 300, 0, 0);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(580, "年輕人不要皺眉頭，把真兇揪出來便是了！"));
		}else if(GameTalk.GetFlag(1402)){
			yield return StartCoroutine(GameTalk.WaitTalkMsg(580, "呼……呼……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（息婆婆……站著睡著了！？）"));
		}else if(GameTalk.GetFlag(5005)){
			GameTalk.FaceRoleDir (580, -1, 300, 0, 0);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(580, "好像有聽過身毒這個地方……離這裡遠嗎？"));
		}else if(GameTalk.GetFlag(5003)){
			GameTalk.FaceRoleDir (580, -1, 300, 0, 0);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(580, "要不是這身子骨，還真想爬爬太山重溫一下往日時光呢……"));
		}else if(GameTalk.GetFlag(5001)){
			GameTalk.FaceRoleDir (580, -1, 300, 0, 0);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(580, "好久沒上太山了……大概三十年了吧？"));
		}else{
			GameTalk.FaceRoleDir (580, -1, 300, 0, 0);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(580, "日頭真好哪。"));
		}
		GameTalk.StartTalk(false);
		yield return null;
	}
		
	public IEnumerator DoRangeTalk()
	{
		yield return null;
	}
}
