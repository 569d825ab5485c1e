/*
 * Picks one of two short exchanges at random on each visit, with no flags set and nothing given.
 */
using System.Collections;
using UnityEngine;

public class Talk2531 : MonoBehaviour
{
    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);
        // A result of 0 selects the first exchange; any other value returned by Rand selects the
        // second.
        int a = GameTalk.Rand(0, 2);
        if (a == 0)
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(2531, "我家徒四壁，拼命做遊戲，一半掙飯吃，一半為興趣。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "這是詩嗎？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(2531, "呵呵，你說呢？"));           
        }
	    else
	    {
	        yield return StartCoroutine(GameTalk.WaitTalkMsg(2531, "為了一屋蔭，房貸還不清，家中有老小，用度一身繫。"));
	        yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "你沒事吧？"));
	    }
	    GameTalk.StartTalk(false);
        yield return null;
    }

    public IEnumerator DoRangeTalk()
    {
        yield return null;
    }
}
