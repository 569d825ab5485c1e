/*
 * Runs a stallholder with three random lines, each shown between StartTalk(true) and
 * StartTalk(false).
 */
using UnityEngine;
using System.Collections;

public class Talk1241 : MonoBehaviour {
	public IEnumerator DoTalk()
	{
        GameTalk.StartTalk(true); 
        // Results other than 0 and 1 all lead to the fresh-vegetables line in the else branch.
        int a = GameTalk.Rand(0 , 3);
		if(a == 0){			
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1241, "要收攤啦，便宜賣啦。"));
		}
        else if (a == 1)
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1241, "晴兒姑娘她們等等要來買菜啦？我可要好好跟她們說幾句話。"));
		}else{		
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1241, "這菜都是新鮮剛採的唷，趁新鮮快買喔。"));
		}        
        GameTalk.StartTalk(false);
        yield return null;
	}
	public IEnumerator DoRangeTalk()
	{
		yield return null;
	}
}
