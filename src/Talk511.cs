/*
 * Plays the conversation for speaker id 511 as a Unity coroutine. DoTalk turns talk mode on, picks
 * one dialogue stage from an ordered chain of story-flag tests read through GameTalk, and waits
 * for each line's WaitTalkMsg coroutine in turn so the lines appear one after another. It then
 * turns talk mode off. Several stages play a long exchange once and set a flag so that later
 * visits get a shorter repeat. DoRangeTalk only yields for one frame.
 */
using UnityEngine;
using System.Collections;

// 傅泓
public class Talk511 : MonoBehaviour
{
	// Talk接口
	public IEnumerator DoTalk()
	{
		// Talk mode is turned on before the stage is chosen and off after it, so every path is
		// wrapped in the same pair of calls, including a stage with no lines.
		GameTalk.StartTalk(true);
		// Stages are tested in order and only the first match runs. Each later test needs one flag
		// set and the next boundary flag clear. For example, with 1051 and 1201 set and 1251
		// clear, the second test fails on 1201 and the third stage plays. If 1051 is clear, this
		// first stage plays no matter which other flags are set.
		if (!GameTalk.GetFlag(1051))
		{
			// Each line starts as a nested coroutine and is awaited, so the next line is not shown
			// until WaitTalkMsg has finished.
			yield return StartCoroutine(GameTalk.WaitTalkMsg(511, "#鳳小公子，你見著天寅了沒？方才上你家找天寅，正見他四處找你，說是要上太山看祭典呢。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "見到了，我這會兒正要去搭馬車上太山呢！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(511, "是嗎？那就不擔擱你了，咱們等會兒太山上見吧。"));
		}
		else if (GameTalk.GetFlag(1051) && !GameTalk.GetFlag(1201))
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(511, "天寅跟我是一同研習詩文的好友，多虧了這樣修習，我跟他皆大有長進。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "不過這樣一來，不是讓哥哥荒廢了劍法了嗎？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(511, "那……不然，我也來陪天寅習劍好了。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "這……傅大哥，以你的力氣……你還是研習詩文就好，不然到時我和我哥還要想法子替你療傷呢！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(511, "這……說得也是。"));
		}
		else if (GameTalk.GetFlag(1201) && !GameTalk.GetFlag(1251))
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(511, "#鳳小公子，看你的裝束，你要出遠門啦？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "是啊，阿父交待我做些事。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(511, "那天寅怎麼沒和你一起？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "嘿嘿，這事，哥哥還沒份呢！這表示我的本領比哥哥還厲害了，傅大哥你說是不是？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(511, "呵呵，其實天寅跟我說過，與其兄弟兩人皆擅於劍術，他情願各有所長，他日對報效商室更有助益。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "喔，這我倒沒聽哥哥提過……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(511, "天寅事事都想得周到，你跟我都該多跟他學學才是。"));
		}
		else if (GameTalk.GetFlag(1251) && !GameTalk.GetFlag(1451))
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(511, "#鳳小公子，你回來了！事情辦完了嗎？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "還沒呢，只是先回家探望探望。傅大哥最近好嗎？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(511, "還可以。不過最近天寅好像有些忙碌，我一陣子沒見到他了。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "唔……我哥在忙甚麼呢？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(511, "似乎是上太山找師父去了。不過令尊最近常吩咐他去辦各種事情，我也不確定他現在在哪兒。"));
		}
		else if (GameTalk.GetFlag(1451) && !GameTalk.GetFlag(1455))
		{
		}
		else if (GameTalk.GetFlag(1455) && !GameTalk.GetFlag(1601))
		{
			// Flag 4013 records that this stage's full version has been seen. While it is clear
			// the long exchange plays; after that only the shorter repeat in the else branch
			// plays.
			if (!GameTalk.GetFlag(4013))
			{
				yield return StartCoroutine(GameTalk.WaitTalkMsg(511, "#鳳兄弟，你總算回來了！"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "傅大哥。"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(511, "我阿父聽聞國君願意施救鳳大夫後，就把我放出來了……約莫是不怕我另生事端了。先不說這些，天寅和鳳大夫情況如何？你可知道？"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(2307, "#鳳#天凌告訴傅泓來龍去脈……"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(511, "到頭來還是#鳳兄弟你出面向國君求情……我枉為天寅的好友……竟然甚麼也沒幫上……"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "傅大哥不用自責，這事包在我身上。我定會把阿父跟哥哥救出來的！"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（傅大哥真重情義，硬是跟傅垣大夫不同。）"));
				// The flag is set only after the last line returns. If the coroutine is stopped
				// partway through, the full version plays again on the next visit.
				GameTalk.FlagON(4013);
			}
			else
			{
				yield return StartCoroutine(GameTalk.WaitTalkMsg(511, "到頭來還是#鳳兄弟你出面向國君求情……我枉為天寅的好友……竟然甚麼也沒幫上……"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "傅大哥不用自責，這事交在我身上！我定會把阿父跟哥哥救出來的！"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（傅大哥真重情義，硬是跟傅垣大夫不同。）"));
			}
		}
		else if (GameTalk.GetFlag(1601) && !GameTalk.GetFlag(1802))
		{
			// This stage uses the same once-only pattern, keyed on flag 4015. The repeat skips the
			// opening question and silent reply.
			if (!GameTalk.GetFlag(4015))
			{
				yield return StartCoroutine(GameTalk.WaitTalkMsg(511, "#鳳兄弟，天寅被周人抓去，已過了這麼久，你那目前可有進一步的消息？"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "……"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(511, "看來是沒有了……唉！若是無罪，早該釋放了……若有罪也該好好裁斷……怎會這樣沒消沒息的……"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "傅大哥，你放心。已有人答允相救，阿父跟哥哥不會有事的。"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(511, "是嗎？那真是太好了！若真如#鳳兄弟所言，我就能放心了！若需要協助，請盡管開口！"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "謝謝你，傅大哥！"));
				GameTalk.FlagON(4015);
			}
			else
			{
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "傅大哥，你放心。已有人答允相救，阿父跟哥哥不會有事的。"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(511, "是嗎？那真是太好了！若真如#鳳兄弟所言，我就能放心了！若需要協助，請盡管開口！"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "謝謝你，傅大哥！"));
			}
		}
		else if (GameTalk.GetFlag(1802) && !GameTalk.GetFlag(1953))
		{
			// This stage uses the once-only pattern again, keyed on flag 4017. Here the repeat is
			// a much shorter three-line exchange and not a tail of the long one.
			if (!GameTalk.GetFlag(4017))
			{
				yield return StartCoroutine(GameTalk.WaitTalkMsg(511, "據阿父說，鳳大夫已然獲釋，如今人在朝歌……不知天寅是否也安好？"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "這……哥哥他……很好……傅大哥你別擔心。"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(511, "是嗎？那就好，太好了！"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（我……我沒法對傅大哥據實以告……）"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(511, "對了，不知天寅與鳳大夫在朝歌的落腳處為何？我要去拜訪他們。"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "這……傅大哥，現在不太方便……"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(511, "怎說？莫非……莫非天寅和鳳大夫有何不測？"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "不、不是……是那些周人，對，是周人對阿父與哥哥施以嚴刑，至今尚未恢復。即使傅大哥到了朝歌，怕也見不著尚在調養的阿父與哥哥。"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(511, "這樣嗎……#鳳兄弟……"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "怎麼了？"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(511, "我……我還是過些日子再去看他們好了……也趁這些日子，多準備些補品，他日送去給他們調養身子。"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "謝謝傅大哥。"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(511, "嗯……"));
				GameTalk.FlagON(4017);
			}
			else
			{
				yield return StartCoroutine(GameTalk.WaitTalkMsg(511, "……"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "傅大哥，怎麼了？"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(511, "沒事……"));
			}
		}
		else if (GameTalk.GetFlag(1953) && !GameTalk.GetFlag(2051))
		{
			// Flag 4018 gates the long version here and is read again by the final stage, so
			// finishing this exchange changes what the next stage plays.
			if (!GameTalk.GetFlag(4018))
			{
				yield return StartCoroutine(GameTalk.WaitTalkMsg(511, "……"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "傅大哥怎麼了？"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(511, "因為兩國開戰，阿父又不讓我出遠門了。所以我前些日子差人把藥品送去朝歌……才知鳳大夫他……天寅的事，我也知道了……"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "……對不起，傅大哥。"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(511, "其實日前，從#鳳兄弟吞吐的言詞間我已隱約猜到……沒想到，竟會是真的……"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(511, "#鳳兄弟，我代我阿父向你致歉。若是我阿父當日願意伸出援手……天寅和鳳大夫也不會……"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "傅大哥你別這麼說，千錯萬錯，都是周人的錯，不關傅大哥的事！"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(511, "嗯……嗯……"));
				// Setting 4018 here also removes the two extra opening lines from the final stage.
				GameTalk.FlagON(4018);
			}
			else
			{
				yield return StartCoroutine(GameTalk.WaitTalkMsg(511, "#鳳兄弟，我代我阿父向你致歉。若是我阿父當日願意伸出援手……天寅和鳳大夫也不會……"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "傅大哥你別這麼說，千錯萬錯，都是周人的錯，不關傅大哥的事！"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(511, "嗯……嗯……"));
			}
		}
		else if (GameTalk.GetFlag(2051))
		{
			// This stage reads 4018 but never sets it. If the previous stage's long version was
			// never finished, these two lines open every visit here, and the shared lines below
			// follow them.
			if (!GameTalk.GetFlag(4018))
			{
				yield return StartCoroutine(GameTalk.WaitTalkMsg(511, "#鳳兄弟，我已經知道天寅的事了。我代我阿父向你致歉。若是我阿父當日願意伸出援手……天寅和鳳大夫也不會……"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "傅大哥你別這麼說，千錯萬錯，都是周人的錯，不關傅大哥的事！"));
			}
			// These lines play on every visit in this stage, whether 4018 is set or not.
			yield return StartCoroutine(GameTalk.WaitTalkMsg(511, "如今朝歌已被攻破，奄國也即將陷入周人掌握……我會投身戰場，保衛奄國。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "傅大哥……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(511, "其實這也是你哥哥的宏願，既然他已無法實現，那麼身為摯友的我，理應替他完成。來日在先祖那與天寅相遇的時候，也才能跟他分享這段煇煌，以了當日愧歉。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "傅大哥……我哥哥有你這般摯友，死也無憾了！"));
		}

		// Every branch reaches this point, including the stage between flags 1451 and 1455. That
		// stage shows no lines and only turns talk mode on and off.
		GameTalk.StartTalk(false);
		// A final null yield adds one frame after talk mode is turned off before the coroutine
		// ends.
		yield return null;
	}

	// RangeTalk接口
	public IEnumerator DoRangeTalk()
	{
		// Range talk has no content for this speaker, so the coroutine ends after one frame.
		yield return null;
	}
}
