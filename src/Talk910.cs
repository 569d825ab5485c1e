/*
 * Plays this character's conversation for the current story stage as a coroutine: talk mode on,
 * one block from a flag-keyed else-if chain, talk mode off. Only one side flag is used. 4309 is
 * set in the 1601 stage and read in the 1751 stage, where it adds a second line after the first.
 */
using UnityEngine;
using System.Collections;

public class Talk910 : MonoBehaviour
{
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		
		// First match wins. Each test pairs a set stage flag with a clear later one, and with none
		// of them set no line plays.
		if(GameTalk.GetFlag(1351) && !GameTalk.GetFlag(1355))
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "請問，你可在這附近聽過什麼封神臺？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(910, "封神臺？沒聽說過……"));
		}
		else if(GameTalk.GetFlag(1355) && !GameTalk.GetFlag(1401))
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(910, "其實主人待我們這些下人並不差，就怕那周人要了咱蒲姑去，這日子就不知道怎麼過了。"));
		}
		else if(GameTalk.GetFlag(1401) && !GameTalk.GetFlag(1501))
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(910, "我與嬌娘因為年紀差不多，又常被主人指派了相同的工作，所以感情還滿好的，她就像我的妹妹一樣。"));
		}
		else if(GameTalk.GetFlag(1501) && !GameTalk.GetFlag(1601))
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(910, "前些日子聽到主人要納嬌娘為妾，我雖是替她高興，可心裡竟有些不願意，公子您知道這是為什麼嗎？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "我想只是因為你很重視她而已。"));
		}
		else if(GameTalk.GetFlag(1601) && !GameTalk.GetFlag(1751))
		{
			// Set on every visit in this stage, before the lines play.
			GameTalk.FlagON(4309);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(910, "我同嬌娘說了我的心情，她很歡喜，還要與我結為異姓兄妹。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(910, "可為什麼？我心裡反而更加難受了呢？"));
		}
		else if(GameTalk.GetFlag(1751) && !GameTalk.GetFlag(1953))
		{
			// Both branches share the first line; only a visit with 4309 set hears the follow-up.
			if(GameTalk.GetFlag(4309))
			{
				yield return StartCoroutine(GameTalk.WaitTalkMsg(910, "主人死後，嬌娘整日都傷心不已……"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(910, "我不知道要怎麼讓嬌娘不難過，只能以義兄的身份陪著她，免得她做出傻事來……"));
			}
			else
			{
				yield return StartCoroutine(GameTalk.WaitTalkMsg(910, "主人死後，嬌娘整日都傷心不已……"));
			}
		}
		else if(GameTalk.GetFlag(1953) && !GameTalk.GetFlag(2001))
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(910, "公子您是外地來的嗎？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "本公子是路過此地。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(910, "外頭皆在傳言戰爭要開始了，想請問公子此事是真是假？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "這……的確是有可能發生戰爭的。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(910, "這樣啊……多謝公子。"));
		}
		else if(GameTalk.GetFlag(2001))
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(910, "戰爭要開始了，我很想帶著嬌娘逃離這裡……"));
		}

		GameTalk.StartTalk(false);
		yield return null;
	}
	/// <summary>
	/// Range talk yields once and ends.
	/// </summary>
	public IEnumerator DoRangeTalk()
	{
		yield return null;
	}
}
