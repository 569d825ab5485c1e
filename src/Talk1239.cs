/*
 * Runs a vegetable seller who picks one of three lines at random and shows it inside an opened and
 * closed talk.
 */
using UnityEngine;
using System.Collections;

public class Talk1239 : MonoBehaviour {
	public IEnumerator DoTalk()
	{
        GameTalk.StartTalk(true); 
        // Only 0 and 1 are tested. Every other value from Rand(0, 3) gives the closing-up-shop
        // line.
        int a = GameTalk.Rand(0 , 3);
		if(a == 0){			
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1239, "來啊！來啊！今早現摘的菜啊，來看看啊。"));
		}
        else if (a == 1)
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1239, "新鮮好吃的菜，快來買喔。"));
		}else{			
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1239, "快收攤啦，買多點我算便宜些啊。"));
		}        
        GameTalk.StartTalk(false);
        yield return null;
	}
	public IEnumerator DoRangeTalk()
	{
		yield return null;
	}
}
