/*
 * Runs speaker 1162's conversation as a Unity coroutine between GameTalk.StartTalk(true) and
 * StartTalk(false). Flags 1654, 1758 and 1951 choose the lines, and a later flag only matters once
 * the earlier ones are set.
 */
using UnityEngine;
using System.Collections;

public class Talk1162 : MonoBehaviour {

	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		
		// The else-if chain covers every flag combination. With 1654 off, the first branch wins
		// even if 1951 is on, so exactly one branch always runs.
		if(GameTalk.GetFlag(1654)==false)
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1162, "趁今天天氣還好，我要多幫人做些活，好賺些銅貝給阿娘！"));
		}
		else if(GameTalk.GetFlag(1654)==true && GameTalk.GetFlag(1758)==false)
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1162, "阿娘常常想著阿父、想了之後又偷哭，她以為我不知道，其實我都明白的。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1162, "我只希望當初阿父能娶阿娘，如果阿娘不是奴隸的話，就不用這樣辛苦了！"));
		}
		else if(GameTalk.GetFlag(1758)==true && GameTalk.GetFlag(1951)==false)
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1162, "阿娘常常說，我跟著她是苦了我……可是，我喜歡阿娘，只要跟她一起，我過甚麼日子，都是很歡喜的！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1162, "我長大之後，一定要賺很多很多銅貝，讓阿娘能過好日子！"));
		}
		else if(GameTalk.GetFlag(1951)==true)
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1162, "阿娘聽到打仗的消息之後，就不是很開心，我都不懂她在擔心甚麼……"));
		}
		GameTalk.StartTalk(false);
		yield return null;
	}
	public IEnumerator DoRangeTalk()
	{
		yield return null;
	}
}
