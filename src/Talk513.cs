/*
 * Plays a market-stall conversation for id 513 and the ids it talks with, with the branch chosen
 * by story-progress flags. DoTalk opens with StartTalk(true), then walks an else-if ladder over
 * flags 1051, 1151, 1201, 1451, 1601, 1802, 1953 and 2051 to pick one stage. Inside each stage, a
 * flag from the 4124–4135 range chooses between a longer first-visit exchange and a short repeat
 * monologue. Each line goes through WaitTalkMsg, started as a nested coroutine and awaited, so
 * lines appear strictly in order with FaceRoleDir calls between them. DoRangeTalk only yields
 * once.
 */
using UnityEngine; 
using System.Collections; 

public class Talk513 : MonoBehaviour
{
	/// <summary>
	/// Must be run through StartCoroutine, since it awaits nested coroutines started on this
	/// MonoBehaviour. No branch exits early, so every path reaches StartTalk(false) and the two
	/// StartTalk calls stay paired, unless the coroutine is stopped partway.
	/// </summary>
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);

		// Each later test needs its own flag set and the next flag clear, and the first match
		// wins, so exactly one stage runs for any flag state. With 1051 clear, this branch runs.
		// Otherwise the stage is the one just before the first clear flag in the ladder: 1051,
		// 1151 and 1201 set with 1451 clear picks the 1201 stage, and all flags set picks the 2051
		// stage.
		if (GameTalk.GetFlag(1051) == false)
		{
			if (GameTalk.GetFlag(4124) == false)
			{
				// The flag is set before any line plays, so this first-visit exchange shows once
				// and later talks take the else branch. Setting it first also means a talk stopped
				// mid-dialogue will not replay the exchange.
				GameTalk.FlagON(4124);

				yield return StartCoroutine(GameTalk.WaitTalkMsg(513, "好吃的沙棠果喔……快來買喔……"));
		
				// Throughout this method, FaceRoleDir is called with the id of the next speaker as
				// its first argument, just before that speaker's line.
				GameTalk.FaceRoleDir(561,513);
						
				yield return StartCoroutine(GameTalk.WaitTalkMsg(561, "你吆喝得起勁點行不行？聽你這聲，誰想買啊？"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(513, "喔……好吃的沙棠果，快來買。"));
				GameTalk.FaceRoleDir(561,620);		
				yield return StartCoroutine(GameTalk.WaitTalkMsg(561, "唉，就說吆喝得好點了……真是！還有妳，春花，妳收個存貨要收多久啊？"));
		
				GameTalk.FaceRoleDir(620,561);
				
				yield return StartCoroutine(GameTalk.WaitTalkMsg(620, "嫌我慢？你自己來收呀？"));							
				yield return StartCoroutine(GameTalk.WaitTalkMsg(561, "唉……我兩個夥計都踩我頭上了，到底誰才是店主啊？"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(513, "好啦……好啦，別吵了。好吃的沙棠果喔！快來買喔！"));
			}

			else
			{
				// This repeat monologue plays on every later talk during the stage, because this
				// branch changes no flags.
				yield return StartCoroutine(GameTalk.WaitTalkMsg(513,"店主賣藥生意不好，就加賣蔬菜跟魚，還叫我得一直吆喝……"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(513,"像他這樣賣法，生意會好才怪……"));
			}
		}


		else if (GameTalk.GetFlag(1051) == true && GameTalk.GetFlag(1151) == false)
		{
			if (GameTalk.GetFlag(4125) == false)
			{
				GameTalk.FlagON(4125);
		
				yield return StartCoroutine(GameTalk.WaitTalkMsg(513, "好吃的大白菜喔……快來買喔……"));
		
				GameTalk.FaceRoleDir(561,513);
				
				yield return StartCoroutine(GameTalk.WaitTalkMsg(561, "聽你這聲，誰想買啊？春花也是，收個東西慢吞吞的。這兩個真叫人看不過！我說小夏啊……"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(513, "……知道啦。好吃的大白菜喔！快來買喔！"));
			}

			else
			{	
				yield return StartCoroutine(GameTalk.WaitTalkMsg(513,"店主賣藥生意不好，就加賣蔬菜跟魚不說，還找來翠嬸擺攤……"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(513,"聽說不管翠嬸賺多少，都得跟店主分成……"));
			}
		}
		
		else if(GameTalk.GetFlag(1151) == true && GameTalk.GetFlag(1201) == false)
		{
			// Same shape as the other stages: the per-stage flag, here 4127, is set first and then
			// the exchange plays once.
			if (GameTalk.GetFlag(4127) == false)
			{
				GameTalk.FlagON(4127);
		
				yield return StartCoroutine(GameTalk.WaitTalkMsg(513, "好吃的大桃子喔……快來買喔……"));
		
				GameTalk.FaceRoleDir(561,513);
				
				yield return StartCoroutine(GameTalk.WaitTalkMsg(561, "小夏啊，你這喊法，我們能有生意喔？"));
				GameTalk.FaceRoleDir(513,561);
						
				yield return StartCoroutine(GameTalk.WaitTalkMsg(513, "怎麼不能？光靠翠嬸一個，我們的菜都賣得好得很哪！"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(561, "……你這不是擺明吃定翠嬸嘛，小夏啊……"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(513, "知道了啦……好吃的大桃子喔！快來買喔！"));
			}
			else
			{
				yield return StartCoroutine(GameTalk.WaitTalkMsg(513,"我沒說錯啊，要不是翠嬸賣得菜又新鮮又好吃，誰會上這來買……？"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(513,"我們那沙棠果都摔爛了，要不是沾翠嬸的光，我們的菜才賣不出去呢……"));
			}
		}

		else if (GameTalk.GetFlag(1201) == true && GameTalk.GetFlag(1451) == false)
		{
			// For this stage, the one-time flag is 4128. Note that 4126 is skipped in the
			// per-stage sequence.
			if(GameTalk.GetFlag(4128) == false) 
			{
				GameTalk.FlagON(4128);
		
				yield return StartCoroutine(GameTalk.WaitTalkMsg(513, "好吃的芭蕉喔……快來買喔……"));
		
				GameTalk.FaceRoleDir(561,513);
				
				yield return StartCoroutine(GameTalk.WaitTalkMsg(561, "……小夏啊……"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(513, "好啦……好啦……我喊勤快點就是。好吃的芭蕉喔！快來買喔！"));
			}
			else
			{
				yield return StartCoroutine(GameTalk.WaitTalkMsg(513,"近來翠嬸臉色不大好，可別是累壞了……"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(513,"要是翠嬸不在，我們的生意一定要變差的……"));
			}
		}

		else if (GameTalk.GetFlag(1451) == true && GameTalk.GetFlag(1601) == false)
		{
			if (GameTalk.GetFlag(4129) == false)
			{
				GameTalk.FlagON(4129);
		
				yield return StartCoroutine(GameTalk.WaitTalkMsg(513, "新鮮好吃的魚肉喔！快來看看喔！"));

				GameTalk.FaceRoleDir(561,620);
				
				yield return StartCoroutine(GameTalk.WaitTalkMsg(561, "……小夏轉性啦……瞧他一副俐落的樣子……"));		
				GameTalk.FaceRoleDir(620,561);
				yield return StartCoroutine(GameTalk.WaitTalkMsg(620, "喊得勤快，不就是看在翠嬸女兒的份上？這你還不懂？"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(513, "（輕聲）你們少講幾句嘛！這樣大聲嚷嚷，叫我臉往哪擱……（大聲）新鮮好吃的魚肉喔！快來看看喔！"));		
			}
			else
			{

				yield return StartCoroutine(GameTalk.WaitTalkMsg(513,"店主現在賣藥的生意遠比不上賣菜了，保不定哪時候就只賣菜不賣藥了……"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(513,"話說回來，人天天都要吃飯，可不是天天吃藥，賣菜當然比賣藥好！"));
			}
		}

		else if (GameTalk.GetFlag(1601) == true && GameTalk.GetFlag(1802) == false)
		{
			// For this stage, the one-time flag is 4130. The 4132 stage that follows also skips a
			// number.
			if (GameTalk.GetFlag(4130) == false)
			{
				GameTalk.FlagON(4130);
		
				yield return StartCoroutine(GameTalk.WaitTalkMsg(513, "新鮮好吃的蔬菜水果喔！快來看看喔！"));

				GameTalk.FaceRoleDir(561,620);
				yield return StartCoroutine(GameTalk.WaitTalkMsg(561, "唷唷……看看小夏可勤快啦……瞧他嗓子可喊得順了！"));		
				GameTalk.FaceRoleDir(620,561);
				yield return StartCoroutine(GameTalk.WaitTalkMsg(620, "不就是看在翠嬸女兒的份上？不過這樣也好，人家閨女要看得上的，自然是勤快的好小伙！"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(513, "（輕聲）這倒是真的！以前晴采都不怎麼搭理我，眼下可不一樣囉……（大聲）新鮮好吃的魚肉喔！快來看看喔！"));
			}
			else
			{
				yield return StartCoroutine(GameTalk.WaitTalkMsg(513,"多虧了晴采姑娘她們姊妹幾個，這菜攤子生意一點沒差過！"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(513,"說不定，還比翠嬸在的時候更好呢！"));
			}
		}
		
		else if (GameTalk.GetFlag(1802) == true && GameTalk.GetFlag(1953) == false)
		{
			if (GameTalk.GetFlag(4132) == false)
			{
				GameTalk.FlagON(4132);

				yield return StartCoroutine(GameTalk.WaitTalkMsg(513, "新鮮好吃的魚肉喔！快來看看喔！"));
		
				GameTalk.FaceRoleDir(561,620);
				yield return StartCoroutine(GameTalk.WaitTalkMsg(561, "小夏真不錯！越來越勤快啦！（輕聲）看來以後我的生意也好託給他了！"));
				GameTalk.FaceRoleDir(620,561);
				yield return StartCoroutine(GameTalk.WaitTalkMsg(620, "店主啊！你咕噥甚麼呢，我沒聽清楚呢。"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(561, "跟妳不沾邊！妳忙妳的吧！"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(513, "（輕聲）晴采姑娘對我越來越好！萬一我們要是……我可也得多想想以後的事……（大聲）新鮮好吃的魚肉喔！快來看看喔！"));
			}
			else
			{

				yield return StartCoroutine(GameTalk.WaitTalkMsg(513,"晴采姑娘真是個好女孩，自從她帶著妹妹來顧攤子，這生意一點沒差過！"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(513,"這樣的好女孩竟然還沒許人家！說不定，這是先祖保佑我，給我的好機會！"));
			}
		}

		else if (GameTalk.GetFlag(1953) == true && GameTalk.GetFlag(2051) == false)
		{
			// Unlike the earlier stages, this exchange opens with id 561, so no FaceRoleDir call
			// comes before the first line.
			if (GameTalk.GetFlag(4134) == false)
			{
				GameTalk.FlagON(4134);

				yield return StartCoroutine(GameTalk.WaitTalkMsg(561, "你看看！這要打仗了就是不同！連貨物也賣得特別快！"));
		
				GameTalk.FaceRoleDir(513,561);
				yield return StartCoroutine(GameTalk.WaitTalkMsg(513, "您說要打仗啦！這事可難辦啦。"));
		
				GameTalk.FaceRoleDir(561,513);
				yield return StartCoroutine(GameTalk.WaitTalkMsg(561, "打仗從沒好辦過！你就當沒自己的事，好好幹活吧！"));
		
				GameTalk.FaceRoleDir(620,561);
				yield return StartCoroutine(GameTalk.WaitTalkMsg(620, "（輕聲）店主啊！這怎沒他的事？小夏他可要……"));

				GameTalk.FaceRoleDir(561,620);
				yield return StartCoroutine(GameTalk.WaitTalkMsg(561, "（輕聲）春花！事還沒成呢，先別說吧。"));}
			else
			{

				yield return StartCoroutine(GameTalk.WaitTalkMsg(513,"要打仗了呢！可千萬別派我上戰場去喔，不能讓晴采姑娘這樣等我！"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(513,"要我能平安無事，我可得加把勁，好好籌辦咱倆的婚事！"));
			}
		}

		else if (GameTalk.GetFlag(2051) == true)
		{
			// The last stage has no upper flag bound, so once 2051 is set this branch wins on
			// every talk. After 4135 is set, only the three-line monologue remains.
			if (GameTalk.GetFlag(4135) == false)
			{
				GameTalk.FlagON(4135);

				yield return StartCoroutine(GameTalk.WaitTalkMsg(561, "好在沒打到咱奄國來！我還想著要真打來了，我就帶著春花回蒲姑去！"));
				GameTalk.FaceRoleDir(620,561);
				yield return StartCoroutine(GameTalk.WaitTalkMsg(620, "死老鬼！你當我是甚麼人！我會跟你淫奔嗎？"));
		
				GameTalk.FaceRoleDir(561,620);
				yield return StartCoroutine(GameTalk.WaitTalkMsg(561, "妳先別氣嘛！我是說，咱們挺合得來的，又是鰥夫、寡婦，正好湊合湊合……一塊過日子！"));
				
				yield return StartCoroutine(GameTalk.WaitTalkMsg(620, "你美喔！誰要湊合？我要你明媒正娶……"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(561, "便依妳的！春花，我就明媒正娶，咱倆一起回蒲姑去！"));		

				GameTalk.FaceRoleDir(513,561);
				yield return StartCoroutine(GameTalk.WaitTalkMsg(513, "喂！您兩位有喜事！也不能丟著店不管啊。"));
		
				GameTalk.FaceRoleDir(561,513);
				yield return StartCoroutine(GameTalk.WaitTalkMsg(561, "傻小子！店交給你，你不就能娶晴采姑娘啦？！你們那心意，當我真瞧不出來啊！"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(620, "你哪瞧出來了？還不是我跟你說的！"));
		
				yield return StartCoroutine(GameTalk.WaitTalkMsg(513, "謝謝……謝謝店主。"));

			}
			else
			{

				yield return StartCoroutine(GameTalk.WaitTalkMsg(513,"要不是店主成全！我不知何時才能娶晴采為妻。"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(513,"店主跟春花姊對我的大恩，我一輩子也還不完了！"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(513,"我可得加把勁，跟晴采一起，好好把店弄好弄大！"));
			}
		}
		
		// Every branch falls through to this call, which closes the talk opened at the top.
		GameTalk.StartTalk(false);
		yield return null;
	}

	/// <summary>
	/// Does no work: it yields null once and ends, so a caller awaiting it resumes after one frame.
	/// </summary>
	public IEnumerator DoRangeTalk(){
		
		yield return null;}
}
