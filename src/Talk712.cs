/*
 * Runs one conversation for character 712 using the same stage-window chain as Talk711, but it
 * only reads flags and never sets them. Several windows branch on a record flag that Talk711 sets
 * one stage earlier (4155 and 4214 to 4217), and the last window reads 18518, which Talk711
 * derives from all its records. What this character says therefore depends on how far the player
 * got in conversations with character 711.
 */
using UnityEngine;
using System.Collections;

//蒲姑男子
public class Talk712 : MonoBehaviour
{
	/// <summary>
	/// Reads flags only. The only state it touches is opening and closing talk mode, so the order
	/// or number of visits changes nothing.
	/// </summary>
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk (true);
		
		// The first window spans 1051 to 1302, which covers both of Talk711's first two stages.
		if (GameTalk.GetFlag (1051) && !GameTalk.GetFlag (1302)) {
			yield return StartCoroutine (GameTalk.WaitTalkMsg (712, "慶祥這傢伙，老愛抓我去看熱鬧，但是每次都躲得遠遠的，看也看不過癮。"));
			//結束對話
		}else if (GameTalk.GetFlag (1302) && !GameTalk.GetFlag (1355)) {
			if (GameTalk.GetFlag(4153)) { //特殊資訊[美食遍異國]
				// Replies here use speaker id 1, while Talk711 uses -1 for the other side.
				yield return StartCoroutine (GameTalk.WaitTalkMsg (712, "公子，您身邊的美女是來自身毒國嗎？"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (1, "看起來像嗎？"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (712, "我也沒見過身毒國的人，只是聽說身毒國是西方最多美女的國家，所以看到公子身旁美貌如仙的女子，就以為是身毒國來的。"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (1, "（美食變美女……嗎？）"));
			} else {
				yield return StartCoroutine (GameTalk.WaitTalkMsg (712, "慶祥說等等有個祕密要跟我說，不知道是什麼？"));
			}
		}else if (GameTalk.GetFlag (1355) && !GameTalk.GetFlag (1451)) {
			yield return StartCoroutine (GameTalk.WaitTalkMsg (712, "每次瞧見柔兒她一個女人家帶著一個小孩，就覺得她也真是辛苦，帶著個半大不小的孩子，怎麼過日子啊……"));
		}else if (GameTalk.GetFlag (1451) && !GameTalk.GetFlag (1501)) {
			// 4155 is set by Talk711 in the previous window (1355 to 1451). If that news was heard
			// then, this line changes once 1451 is reached.
			if (GameTalk.GetFlag(4155)) { //特殊資訊[國之大事－齊國壓迫]
				yield return StartCoroutine (GameTalk.WaitTalkMsg (712, "傳聞蒲姑國君派出刺客要刺殺姜子牙，就為了保有蒲姑的國土。"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (1, "（慶祥你到底怎麼說話的啊……）"));
			} else {
				yield return StartCoroutine (GameTalk.WaitTalkMsg (712, "看維常耕地可勤快了，不知道的，還以為地是他的哪……"));
			}
		}else if (GameTalk.GetFlag (1501) && !GameTalk.GetFlag (1554)) {
			yield return StartCoroutine (GameTalk.WaitTalkMsg (712, "打從那周國王姬來過啊，那個王明成天就失魂落魄的，也不知道想甚麼……"));
		}else if (GameTalk.GetFlag (1554) && !GameTalk.GetFlag (1651)) {
			// Same line as the fallback in the 1451 window.
			yield return StartCoroutine (GameTalk.WaitTalkMsg (712, "看維常耕地可勤快了，不知道的，還以為地是他的哪……"));
		}else if (GameTalk.GetFlag (1651) && !GameTalk.GetFlag (1701)) {
			// 4214 comes from Talk711's window from 1554 to 1651, one stage before this one.
			if (GameTalk.GetFlag(4214)) { //特殊資訊[不安之名－伏爾隱患]
				yield return StartCoroutine (GameTalk.WaitTalkMsg (712, "那周人貴族英氣挺拔……"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (1, "你怎麼知道？你見過嗎？"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (712, "我是沒見過，但是聽說好多姑娘都被他迷得昏頭轉向。"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (1, "有這麼誇張嗎？"));
			} else {
				yield return StartCoroutine (GameTalk.WaitTalkMsg (712, "聽人說有個俊美無比的周人來過，碰巧我上山去了，沒能瞧見他生得甚麼樣……"));
			}
		}else if (GameTalk.GetFlag (1701) && !GameTalk.GetFlag (1804)) {
			// 4215 comes from Talk711's window from 1651 to 1701.
			if (GameTalk.GetFlag(4215)) { //特殊資訊[異象先兆－星皇火鳥]
				yield return StartCoroutine (GameTalk.WaitTalkMsg (712, "聽說咱商人的守護神靈重生啦！而且聽說祂不僅會保佑商人，還會給我們這些奴隸帶來錢財呢！"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (1, "呃……你聽誰說的？"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (712, "慶祥啊！那傢伙告訴我，我們奴隸翻身的時候到啦～"));
			} else {
				yield return StartCoroutine (GameTalk.WaitTalkMsg (712, "好在我生在奄國，要是在朝歌，沒準哪天我就給拿去獻祭了……"));
			}
		}else if (GameTalk.GetFlag (1804) && !GameTalk.GetFlag (1901)) {
			// 4216 comes from Talk711's window from 1701 to 1804.
			if (GameTalk.GetFlag(4216)) { //特殊資訊[人心異動－姬旦的真面目]
				yield return StartCoroutine (GameTalk.WaitTalkMsg (712, "聽說姬旦雖為周人，但是卻想要加入我們商人這邊，我就說嘛，那些個周人哪比得上我們商人，您看，連周人的姬旦都推崇我們這。"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (1, "……"));
			} else {
				yield return StartCoroutine (GameTalk.WaitTalkMsg (712, "據說我們沒有奴隸獻祭，這都得歸功於鳳大夫，是他建議別拿人祭祀。"));
			}
		}else if (GameTalk.GetFlag (1901) && !GameTalk.GetFlag (2051)) {
			// 4217 comes from Talk711's window from 1804 to 1901.
			if (GameTalk.GetFlag(4217)) { //特殊資訊[寧靜的日子－周人的侵略]
				yield return StartCoroutine (GameTalk.WaitTalkMsg (712, "大家都在說奄國鳳大夫被周人凌虐致死，但我聽說鳳大夫並沒有死……"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (712, "據說在最後緊要關頭，鳳大夫被一位高人所救，如今正隱姓埋名地療養身體，等到時機成熟了，他必定會向周國那群惡霸復仇！"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (1, "……"));
			} else {
				yield return StartCoroutine (GameTalk.WaitTalkMsg (712, "這慶祥好些天沒精打采的，連話都沒勁說了……"));
			}
		}else if (GameTalk.GetFlag (2051)) {
			// 18518 does not depend on 5051 here, so this line can play even when character 711
			// still gives its plain line instead of leaving.
			if(GameTalk.GetFlag(18518)) { //判斷是否即將完結篇
				yield return StartCoroutine (GameTalk.WaitTalkMsg (712, "慶祥跑了？不！留下我一人可怎麼辦啊！"));
			} else {
				yield return StartCoroutine (GameTalk.WaitTalkMsg (712, "大概是沒甚麼新八卦，這慶祥好些天沒精打采的，連話都沒勁說了……"));
			}
		}
		
		// Ends talk mode. This is reached on every branch, including when no window matches.
		GameTalk.StartTalk (false);
		yield return null;
	}
	
	/// <summary>
	/// It yields once and does nothing else.
	/// </summary>
	public IEnumerator DoRangeTalk ()
	{
		yield return null;
	}
}
