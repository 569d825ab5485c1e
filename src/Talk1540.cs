/*
 * Plays a conversation between speaker 1540 and speaker -1 as a Unity coroutine, choosing one of
 * two scripts by whether flag 1808 reads false or true; DoRangeTalk only waits one frame.
 */
using System.Collections;
using UnityEngine;
using Qarth;
using iGUI;

public class Talk1540 : MonoBehaviour  {
	
	public IEnumerator DoTalk () {

        // Opens the talk; the matching StartTalk(false) runs only after every line of the chosen
        // branch has finished.
        GameTalk.StartTalk(true);

        if (GameTalk.GetFlag(1808) == false)
        {
            // Yielding the started coroutine makes DoTalk resume only once WaitTalkMsg completes,
            // so the lines show strictly in the order written.
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1540, "殷人女子舉止不端，喜好裝飾，那些輕浮子弟才說她們好看。"));

            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "你們周……我是說周人女子不也喜好裝飾嗎？"));

            yield return StartCoroutine(GameTalk.WaitTalkMsg(1540, "裝飾有高下之分，我才不屑與那種低俗女子比呢！"));

            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（說殷人低俗？妳才低俗呢！）"));
        }

        else if(GameTalk.GetFlag(1808) == true)
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1540, "殷人那種舉止不端，過分裝飾的女子，哪有周國女兒好看？"));

            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "妳……"));

            yield return StartCoroutine(GameTalk.WaitTalkMsg(1540, "你看王姬，不就是周女之最嘛！王姬這樣美貌，我們周國女孩子又怎麼會差呢！"));

            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "那可就難說囉！她美她的，跟妳有何相干！"));

            yield return StartCoroutine(GameTalk.WaitTalkMsg(1540, "……"));
        }



        GameTalk.StartTalk(false);


        yield return null;	
	
	}
	
	public IEnumerator DoRangeTalk () {
        yield return null;
	}
}
