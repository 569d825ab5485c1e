using UnityEngine;
using System.Collections;

/// <summary>
/// Plays the talk for 552 from a flag chain that runs 1051, 1151, 1201, 1451, 1802, 1953, 2051.
/// Some stages bring in speakers 640 or 555, using FaceRoleDir calls before their lines. The tests
/// run top to bottom and the first match wins, all between StartTalk(true) and StartTalk(false).
/// </summary>
public class Talk552 : MonoBehaviour
{
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		// Any state with 1051 unset matches here first, whatever later flags hold.
		if(!GameTalk.GetFlag(1051))
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(552, "裡面坐！裡面請啊！上好的燒魚，好吃的肉醬喔！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(552, "唉呀！這不是#鳳公子嗎？您怎有興致過來？是想嚐嚐我們萃蘋姊出名的手藝嗎？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(552, "今天她可做了拿手的肉醬，配著大米最好吃不過了！"));
		}

		else if(GameTalk.GetFlag(1051) && !GameTalk.GetFlag(1151))
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(552, "裡面坐！裡面請啊！新鮮的炙肉，好吃的肉醬喔！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(552, "本店有炙羊腿、炙牛腿、炙豬腿、炙雞腿，樣樣風味絕佳！"));
		}
		else if(GameTalk.GetFlag(1151) && !GameTalk.GetFlag(1201))
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(552, "裡面坐！裡面請！"));
		    yield return StartCoroutine(GameTalk.WaitTalkMsg(552, "快來嚐嚐本店新出的菜，新鮮好吃的炙鴨腿、炙兔腿，快來嚐嚐看喔！"));
		}
		else if(GameTalk.GetFlag(1201) && !GameTalk.GetFlag(1451))
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(552, "快來嚐嚐本店新出的菜，新鮮好吃的炙青蛙腿，快來嚐嚐看喔！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(552, "本店的肉醬最是出名的好吃，又香又濃，裹著麵皮滋味可美的啦！"));
		}
		else if(GameTalk.GetFlag(1451) && !GameTalk.GetFlag(1802))
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(552, "哎！#鳳公子啊！您……呃……裡面坐。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(552, "本小店好酒好菜，您盡管點啊！"));
		}
		else if(GameTalk.GetFlag(1802) && !GameTalk.GetFlag(1953))
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(552, "#鳳公子，您想吃點甚麼？盡管點啊！第一道菜本店招待啊！"));
			GameTalk.FaceRoleDir(640, 552, 300f, 0, 0);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(640, "第一道菜本店招待？究竟你是店主還我是店主？這話你說得嗎？"));
			GameTalk.FaceRoleDir(552, 640, 300f, 0, 0);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(552, "不是！不敢！您是店主，是您才說得！"));
			GameTalk.FaceRoleDir(640, -1, 300f, 0, 0);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(640, "哼！#鳳公子，您想吃點甚麼？盡管點啊！第一道菜本店招待啊！"));
		}
		else if(GameTalk.GetFlag(1953) && !GameTalk.GetFlag(2051))
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(552, "裡面坐！裡面請啊！新鮮好吃的魚肉喔！好吃的肉醬喔！"));
			GameTalk.FaceRoleDir(552, 555, 300f, 0, 0);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(552, "萃蘋姊妳動作快點，客人餓肚子啦！"));
			GameTalk.FaceRoleDir(555, 552, 300f, 0, 0);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(555, "我就兩隻手，能有多快啊？別催啦，一會兒就好啦！"));
		}
		else if(GameTalk.GetFlag(2051))
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(552, "裡面坐！裡面請啊！新鮮好吃的魚肉喔！好吃的肉醬喔！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(552, "這次周人沒打到咱奄國來！我還想著要真打來了，我可要回老家去避避！"));
			GameTalk.FaceRoleDir(640, 552, 300f, 0, 0);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(640, "你活兒沒做完，哪都別想去！哼！回老家，你想得美喔！"));
		}

		// All paths, including one where no branch matches, close the talk here.
		GameTalk.StartTalk(false);
		yield return null;
	}
	
	public IEnumerator DoRangeTalk()
	{
		yield return null;
	}
}
