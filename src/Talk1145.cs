/*
 * Speaker 1145 gives one of three monologues selected by flags 1758 and 1951, with no partner
 * lines or flag changes.
 */
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using UnityEngine;

public class Talk1145 : MonoBehaviour
{
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		// Only 1758 is tested first, so with 1758 off this branch runs even if 1951 is on. The
		// third branch needs just 1951 and is reached once 1758 is also on.
		if (!GameTalk.GetFlag(1758))
		{
			yield return base.StartCoroutine(GameTalk.WaitTalkMsg(1145, "說起來，我家族世居朝歌，可真是最尊貴的貴族了。"));
			yield return base.StartCoroutine(GameTalk.WaitTalkMsg(1145, "想我家族當年，可是隨著武丁一起來的呢！是朝歌第一代的貴族。"));
			yield return base.StartCoroutine(GameTalk.WaitTalkMsg(1145, "我丈夫的出身也是極其顯赫的，而且他還是個武藝高超的偉男子！"));
			yield return base.StartCoroutine(GameTalk.WaitTalkMsg(1145, "只可惜我丈夫過世得早……丟下我一個人過日子。"));
		}
		else if (GameTalk.GetFlag(1758) && !GameTalk.GetFlag(1951))
		{
			yield return base.StartCoroutine(GameTalk.WaitTalkMsg(1145, "自從四年前，我見到那個保衛朝歌的劍術高手……我的心，就不是自己的了。"));
			yield return base.StartCoroutine(GameTalk.WaitTalkMsg(1145, "他雖是年紀大了點，可我再找不到像他一樣，能與我丈夫比美的男子。"));
			yield return base.StartCoroutine(GameTalk.WaitTalkMsg(1145, "可惜在四年前，我才見了他幾面，他就不知去向了……"));
			yield return base.StartCoroutine(GameTalk.WaitTalkMsg(1145, "唉……我多想再見那劍術高手一面啊！"));
		}
		else if (GameTalk.GetFlag(1951))
		{
			yield return base.StartCoroutine(GameTalk.WaitTalkMsg(1145, "這次我又在朝歌見到那劍術高手了！一定是神靈聽到了我的祈求！"));
			yield return base.StartCoroutine(GameTalk.WaitTalkMsg(1145, "他老了好多……不過卻比以前還要神采飛揚！"));
			yield return base.StartCoroutine(GameTalk.WaitTalkMsg(1145, "聽說他是應子祿之邀，才回來朝歌的！這定是上天安排我跟他再見面的機緣！"));
			yield return base.StartCoroutine(GameTalk.WaitTalkMsg(1145, "我要常常到宮裡去，若能再見到那劍術高手，我就要對他表白我的心意！"));
		}
		GameTalk.StartTalk(false);
		yield return null;
	}

	/// <summary>
	/// Ends after one null yield; range talk shows nothing for this NPC.
	/// </summary>
	public IEnumerator DoRangeTalk()
	{
		yield return null;
	}
}
