/*
 * Runs a market seller who says one of three random lines. Each line sits between opening and
 * closing the talk.
 */
using UnityEngine;
using System.Collections;

public class Talk1238 : MonoBehaviour {
	public IEnumerator DoTalk()
	{
        GameTalk.StartTalk(true); 
        // Result 0 and result 1 each get their own line. Any other result falls to the last line.
        int a = GameTalk.Rand(0 , 3);
		if(a == 0){			
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1238, "慢慢看，喜歡的價格都好說，別客氣啊。"));
		}
        else if (a == 1)
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1238, "這菜都是今晨剛摘的，包管新鮮好吃。"));	
		}else{
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1238, "這菜都是新鮮的，今天的魚兒、蝦兒也是鮮活亂跳的。"));
		}        
        GameTalk.StartTalk(false);
        yield return null;
	}
	public IEnumerator DoRangeTalk()
	{
		yield return null;
	}
}
