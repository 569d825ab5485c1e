/*
 * Chooses one of eleven flag-gated branches and plays its conversation, opening talk mode with
 * GameTalk.StartTalk(true) before any line and closing it with StartTalk(false) afterwards. Each
 * line is a nested coroutine from GameTalk.WaitTalkMsg that DoTalk waits on, so the lines appear
 * strictly in order. No branch here writes a flag, so repeat visits within the same flag range
 * replay the same lines. DoRangeTalk only yields a frame.
 */
using UnityEngine;
using System.Collections;

public class Talk510 : MonoBehaviour
{
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);

		// Milestones are tested in the order 1051, 1151, 1201, 1402, 1452, 1455, 1601, 1802, 1953,
		// 2051, and the first one still clear picks the branch. The '== true' half of each later
		// test always holds when reached, because the test before it failed. Example: with 1051
		// through 1402 set and 1452 clear, the fifth branch runs with its three lines.
		if(GameTalk.GetFlag(1051) == false){
			// The first argument 510 marks this class's own lines and -1 marks the other side. A
			// branch can hold only 510 lines, as the last one does.
			yield return StartCoroutine(GameTalk.WaitTalkMsg(510, "人人都說奄國有雙鳳，在我看來可不算甚麼！不過是大夫之子，有一分好也給傳成了十分！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(510, "要我阿父也是甚麼大夫，我也不會比你們差到哪去！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "說話客氣點！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(510, "大夫之子了不起啊！有本事來打我啊！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "你……（要不是怕阿父為難，我早把你給劈了！）"));
		}
		else if(GameTalk.GetFlag(1051) == true && GameTalk.GetFlag(1151) == false){
			yield return StartCoroutine(GameTalk.WaitTalkMsg(510, "聽說，前些日子，太山上的祭典是你父親主持的啊？接下來要看他呼風喚雨囉！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "你胡說甚麼？不知道的事別亂造謠！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(510, "原來不是他主持啊！我就說嘛！奄國又不是沒人了，憑甚麼讓個大夫去充當祝官！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "那當然，所以像你這樣的人，才當不上貴族啊！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(510, "你－－"));
		}
		else if(GameTalk.GetFlag(1151) == true && GameTalk.GetFlag(1201) == false){
			yield return StartCoroutine(GameTalk.WaitTalkMsg(510, "唷！#鳳小子又一個人上街，你父親呢？你哥哥呢？不出來護著你嗎？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "本公子有的是本事，哪需要人護著？不像有些人沒本事還天天妄想當貴族。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(510, "你以為我沒本事？有膽子就來比劃比劃！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "我才不像你閒著沒事做，本公子還有正事要忙！"));
		} else if(GameTalk.GetFlag(1201) == true && GameTalk.GetFlag(1402) == false){
			yield return StartCoroutine(GameTalk.WaitTalkMsg(510, "之前周人在我們奄國外面生事，你們這些貴族竟沒一個出去阻止，真是丟盡奄國人民的臉喔！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "這你就弄錯了！那些周人早給本公子趕跑了。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(510, "憑你一人也能趕跑周人？我看你在吹牛吧？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "諒你也不知道本公子的能耐，我才不跟你一般見識。"));
		}
		else if(GameTalk.GetFlag(1402) == true && GameTalk.GetFlag(1452) == false){
			yield return StartCoroutine(GameTalk.WaitTalkMsg(510, "我看你鳳家好日子過完囉！之前不擋著周人搗亂吧，這下子不是讓周人上門來惹事？還不是你一家子有禍上身！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "甚麼好日子過完？你在胡說甚麼！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(510, "唷！敢情#鳳小子還不知道吶！嘿嘿！這下好了，我等著看好戲！"));
		}
		else if(GameTalk.GetFlag(1452) == true && GameTalk.GetFlag(1455) == false){
			yield return StartCoroutine(GameTalk.WaitTalkMsg(510, "我說嘛！人無千日好啊！這下子不是給人抓去了嗎？我看甚麼貴族大夫，還不如我一個平民自在呢！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(510, "當官哪有這樣容易！你看看你父親，讓周人說抓就抓，硬是顏面掃地啊！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "你再胡說，當心我手上長劍！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(510, "唉唷！大夫之子當街傷人啦！還有沒有王法啦！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "你……"));
		}
		else if(GameTalk.GetFlag(1455) == true && GameTalk.GetFlag(1601) == false){
			yield return StartCoroutine(GameTalk.WaitTalkMsg(510, "成天看你跟個喪家之犬一樣到處找救兵，還真是可悲啊！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(510, "喂！你找到人救你老父了沒有啊？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "不干你事。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(510, "我看你可憐，問問你家情況，你倒不客氣了！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "你愛幸災樂禍隨你高興，我沒空理你。"));
		}
		else if(GameTalk.GetFlag(1601) == true && GameTalk.GetFlag(1802) == false){
			yield return StartCoroutine(GameTalk.WaitTalkMsg(510, "我還當#鳳小子你死了，沒想到又見著了咧！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(510, "我還當你怕事躲起來囉！你回來幹啥啊？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(510, "不理我……真沒勁……"));
		}
		else if(GameTalk.GetFlag(1802) == true && GameTalk.GetFlag(1953) == false){
			yield return StartCoroutine(GameTalk.WaitTalkMsg(510, "沒了姓鳳一家子，這奄國還真沒甚麼能看的了……其他那幾個當官的跟他們比起來，更不成樣子！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(510, "這#鳳小子也活脫換了個人，現下再不跟我鬥嘴了……害我好沒勁……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "你在自言自語些甚麼？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(510, "沒、沒事！"));
		}
		else if(GameTalk.GetFlag(1953) == true && GameTalk.GetFlag(2051) == false){
			yield return StartCoroutine(GameTalk.WaitTalkMsg(510, "喲，聽說你現在是大夫了啊？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "不關你的事。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(510, "難得想跟你聊聊，還是不理我啊？真沒意思……"));
		}
		else if(GameTalk.GetFlag(2051) == true){
			// Runs only when 2051 and every earlier milestone are set. If 2051 is set while an
			// earlier flag is clear, the earlier branch still runs.
			yield return StartCoroutine(GameTalk.WaitTalkMsg(510, "看來當大夫之子也沒啥好處，動不動就來個家破人亡，可沒我悠哉得多。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(510, "嗯……連朝歌、奄國都不免受戰火波及……還是我過得最好……"));
		}
		

		GameTalk.StartTalk(false);
		// Waits one frame after StartTalk(false) before the coroutine finishes.
		yield return null;
	}

	/// <summary>
	/// Returns after a single yielded frame and never calls GameTalk.
	/// </summary>
	public IEnumerator DoRangeTalk()
	{
		yield return null;
	}
}
