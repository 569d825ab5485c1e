/*
 * Runs a market child who says one random line out of three, with the talk opened before the line
 * and closed after it.
 */
using UnityEngine;
using System.Collections;

public class Talk1240 : MonoBehaviour {
	public IEnumerator DoTalk()
	{
        GameTalk.StartTalk(true); 
        // 0 and 1 pick their own lines. Anything else, whatever Rand returns, takes the else
        // branch.
        int a = GameTalk.Rand(0 , 3);
		if(a == 0){			
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1240, "清兒姊姊她們等等會來買東西，如果我讚她們好看的話，她們一定會買我嬸嬸的菜的。"));
		}
        else if (a == 1)
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1240, "好在儉嬸嬸不在這，要是她來了，包管又嫌我們的菜貴了。"));
		}else{		
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1240, "我不能亂跑，等會得幫著嬸嬸收攤呢。"));
		}        
        GameTalk.StartTalk(false);
        yield return null;
	}
	public IEnumerator DoRangeTalk()
	{
		yield return null;
	}
}
