/*
 * Plays one character's dialogue across story-progress flag windows, with later lines depending on
 * a choice made in Talk906. Its 1401 window sets 4345, which unlocks that choice. Its 1751 window
 * gives the full account and sets 4346 only if Talk906 recorded answer 4307, and its 1808 window
 * reads 4346.
 */
using UnityEngine;
using System.Collections;

public class Talk907 : MonoBehaviour {

	public IEnumerator DoTalk () {
		GameTalk.StartTalk(  true ) ;
		// Each condition pairs a set flag with the next one still clear, so at most one branch
		// runs per visit.
		if( GameTalk.GetFlag( 1351 )==true&&GameTalk.GetFlag( 1355 )==false ) {
			yield return StartCoroutine( GameTalk.WaitTalkMsg( 907 , "公子請您讓讓，我好趕著完成主人交代的事。" ) );
			yield return StartCoroutine( GameTalk.WaitTalkMsg( -1 , "請問姑娘，妳可在這附近聽過什麼封神臺？" ) );
			yield return StartCoroutine( GameTalk.WaitTalkMsg( 907 , "風神臺？是祭祀風神用的嗎？" ) );
			yield return StartCoroutine( GameTalk.WaitTalkMsg( -1 , "不是，是約莫幾年前，有周人在附近興建的。" ) );
			yield return StartCoroutine( GameTalk.WaitTalkMsg( 907 , "什麼？為什麼周人要來蒲姑建甚麼台子？" ) );
			yield return StartCoroutine( GameTalk.WaitTalkMsg( -1 , "……（看來她什麼也不知道……）" ) );
		}else if( GameTalk.GetFlag( 1355 )==true&&GameTalk.GetFlag( 1401 )==false ) {
			yield return StartCoroutine( GameTalk.WaitTalkMsg( 907 , "主人說今晚會帶上好的糕點給我，我整個下午都餓著肚子，待會好多吃點。" ) );
		}else if( GameTalk.GetFlag( 1401 )==true&&GameTalk.GetFlag( 1501 )==false ){
			// Set before the lines play, so any visit in this window unlocks the question in
			// Talk906's 1601 window.
			GameTalk.FlagON( 4345 ) ;
			yield return StartCoroutine( GameTalk.WaitTalkMsg( 907 , "我身為一介奴隸，本已對自己的終生大事不抱任何希望，那天聽主人說他喜歡我，還準備納我為小妾呢～" ) );
			yield return StartCoroutine( GameTalk.WaitTalkMsg( -1 , "那真是恭喜姑娘了。" ) );
			yield return StartCoroutine( GameTalk.WaitTalkMsg( 907 , "這樣我後半輩子也不愁吃穿了～" ) );
		}else if( GameTalk.GetFlag( 1501 )==true&&GameTalk.GetFlag( 1601 )==false ) {
			yield return StartCoroutine( GameTalk.WaitTalkMsg( 907 , "主人遲遲都不納我為妾，是不是因為女主人不喜歡我呢……" ) );
		}else if( GameTalk.GetFlag( 1601 )==true&&GameTalk.GetFlag( 1751 )==false ) {
			yield return StartCoroutine( GameTalk.WaitTalkMsg( 907 , "主人正忙著說服女主人答應……只要女主人答應，我就能當小妾了。" ) );
			yield return StartCoroutine( GameTalk.WaitTalkMsg( 907 , "真是令人著急……" ) );
		}else if( GameTalk.GetFlag( 1751 )==true&&GameTalk.GetFlag( 1808 )==false ) {
			// 4307 comes from choosing the first option in Talk906. Choosing 4308, or never being
			// asked, leads to the short else lines instead.
			if( GameTalk.GetFlag( 4307 ) ) {
				// This is the only place 4346 is set, so the flag means the full account was
				// heard.
				GameTalk.FlagON( 4346 ) ;
				yield return StartCoroutine( GameTalk.WaitTalkMsg( 907 , "主人……主人……我不是……故意要害你的啊……" ) );
				yield return StartCoroutine( GameTalk.WaitTalkMsg( -1 , "你怎麼了？" ) );
				yield return StartCoroutine( GameTalk.WaitTalkMsg( 907 , "那日夜晚……主人跟我約在後院的一棵樹下……因為主人說納妾的事對不住我……我一時氣急……" ) );
				yield return StartCoroutine( GameTalk.WaitTalkMsg( -1 , "難不成，妳殺了他？！" ) );
				yield return StartCoroutine( GameTalk.WaitTalkMsg( 907 , "不不！怎麼可能？我是真的愛主人，怎麼會傷害他呢？！" ) );
				yield return StartCoroutine( GameTalk.WaitTalkMsg( 907 , "我只是氣急，主人為了哄我，便應了我要求，準備上樹摘野果給我，哪知卻不小心從樹上掉下來，人就過去了……嗚……" ) );
				yield return StartCoroutine( GameTalk.WaitTalkMsg( -1 , "（原來是這樣……）" ) );
				yield return StartCoroutine( GameTalk.WaitTalkMsg( -1 , "妳也別太難過了，傷痛總會過去的。" ) );
				yield return StartCoroutine( GameTalk.WaitTalkMsg( 907 , "其實嬌娘也知道……主人生前愛的還是女主人，若不是那日讓女主人的性子給氣著了，他也不會來找我傾吐……我們又怎會日久相對……心生愛意了……" ) );
			}else{
				yield return StartCoroutine( GameTalk.WaitTalkMsg( 907 , "主人……主人……" ) );
				yield return StartCoroutine( GameTalk.WaitTalkMsg( -1 , "你怎麼了？" ) );
				yield return StartCoroutine( GameTalk.WaitTalkMsg( 907 , "主人……我不是……故意要害你的啊……" ) );
				yield return StartCoroutine( GameTalk.WaitTalkMsg( -1 , "這是怎麼一回事？" ) );
				yield return StartCoroutine( GameTalk.WaitTalkMsg( 907 , "主人……主人……" ) );
				yield return StartCoroutine( GameTalk.WaitTalkMsg( -1 , "看樣子還是先讓她安靜一下吧！" ) );
			}
		}else if( GameTalk.GetFlag( 1808 )==true&&GameTalk.GetFlag( 1953 )==false ) {
			// Without 4346, the 1751-window else lines repeat here unchanged, for example after
			// answer 4308 was chosen in Talk906.
			if( GameTalk.GetFlag( 4346 ) ) {
				yield return StartCoroutine( GameTalk.WaitTalkMsg( 907 , "主人走了以後，女主人一直鬱鬱寡歡，真是令人擔心。" ) );
			}else{
				yield return StartCoroutine( GameTalk.WaitTalkMsg( 907 , "主人……主人……" ) );
				yield return StartCoroutine( GameTalk.WaitTalkMsg( -1 , "你怎麼了？" ) );
				yield return StartCoroutine( GameTalk.WaitTalkMsg( 907 , "主人……我不是……故意要害你的啊……" ) );
				yield return StartCoroutine( GameTalk.WaitTalkMsg( -1 , "這是怎麼一回事？" ) );
				yield return StartCoroutine( GameTalk.WaitTalkMsg( 907 , "主人……主人……" ) );
				yield return StartCoroutine( GameTalk.WaitTalkMsg( -1 , "看樣子還是先讓她安靜一下吧！" ) );
			}
		}else if( GameTalk.GetFlag( 1953 )==true ) {
			// No later flag closes this window, so this line plays on every visit once 1953 is
			// set.
			yield return StartCoroutine( GameTalk.WaitTalkMsg( 907 , "女主人最近常跑到一些危險的地方，就盼著能早日和主人相見。" ) );
		}
		// Every path ends here, so the talk opened at the top is closed even when no window
		// matched, such as before 1351 is set.
		GameTalk.StartTalk( false ) ;
		yield return null ;
	}

	//トーク範囲
	public IEnumerator DoRangeTalk () {
		// Range talk has no content; it only yields once.
		yield return null;
	}

}
