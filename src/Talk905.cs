/*
 * Plays one character's dialogue, chosen by story-progress flag windows, and records what was
 * heard in flags that later windows read. Hearing the 1401-window talk sets 4299. The 1501 window
 * then sets 4300 only if 4299 is set, and the 1601 window picks its lines from 4300. The 1401
 * window can also trigger a one-time partner reaction and reward when flags 2 through 5 are all
 * set.
 */
using UnityEngine;
using System.Collections;

public class Talk905 : MonoBehaviour {

	public IEnumerator DoTalk () {
		GameTalk.StartTalk(  true ) ;
		if( GameTalk.GetFlag( 1351 )==true&&GameTalk.GetFlag( 1355 )==false ) {
			yield return StartCoroutine( GameTalk.WaitTalkMsg( 905 , "這蒲姑的地主就我一人，那幫奴隸全歸我管。" ) );
			yield return StartCoroutine( GameTalk.WaitTalkMsg( 1 , "那麼你對這附近的位置都熟囉？" ) );
			yield return StartCoroutine( GameTalk.WaitTalkMsg( 905 , "那是當然。" ) );
			yield return StartCoroutine( GameTalk.WaitTalkMsg( 1 , "請問，你們可在這附近聽過什麼封神臺？" ) );
			yield return StartCoroutine( GameTalk.WaitTalkMsg( 905 , "封什麼？" ) );
			yield return StartCoroutine( GameTalk.WaitTalkMsg( 1 , "封神臺。" ) );
			yield return StartCoroutine( GameTalk.WaitTalkMsg( 905 , "那是什麼，做什麼用的？可以觀星卜測嗎？" ) );
			yield return StartCoroutine( GameTalk.WaitTalkMsg( 1 , "……（我才想問呢。）" ) );
		}else if( GameTalk.GetFlag( 1355 )==true&&GameTalk.GetFlag( 1401 )==false ) {
			yield return StartCoroutine( GameTalk.WaitTalkMsg( 905 , "那該死的周人竟想搶我們蒲姑的地去！就算咱國君答應了！我也是絕不會在這事上妥協的！" ) );
			yield return StartCoroutine( GameTalk.WaitTalkMsg( 905 , "要是讓周人搶走我們的地，這蒲姑的地主我還做甚麼啊？" ) );
		}else if( GameTalk.GetFlag( 1401 )==true&&GameTalk.GetFlag( 1501 )==false ){
			// Set before any line plays, so reaching this window at all marks it as heard; the
			// 1501 window checks this flag.
			GameTalk.FlagON( 4299 ) ;
			yield return StartCoroutine( GameTalk.WaitTalkMsg( 905 , "這位小哥，瞧您身後總跟著幾位美姑娘，想必也是艷福不淺吧？" ) );
			yield return StartCoroutine( GameTalk.WaitTalkMsg( -1 , "本公子沒這想法。" ) );
			yield return StartCoroutine( GameTalk.WaitTalkMsg( 905 , "我那群奴隸中有個小ㄚ頭，雖比不上小哥你身後那幾位姑娘，但也挺標緻的，同我也算是情投意合，本想納為妾來玩玩。" ) );
			yield return StartCoroutine( GameTalk.WaitTalkMsg( 905 , "誰知我家那婆娘說什麼也不肯讓我納奴隸為妾，還說我真要找個妾，至少也得是平民才可以……" ) );
			yield return StartCoroutine( GameTalk.WaitTalkMsg( 905 , "咱蒲姑這小地方，多半都是些退隱之人，我上哪找未嫁的年輕小姑娘啊？" ) );
			// The message box is closed before the partner reaction, which is started without
			// being awaited.
			GameTalk.CloseTalkMsg() ;
			if( GameTalk.GetFlag( 2 )==true&&GameTalk.GetFlag( 3 )==true&&GameTalk.GetFlag( 4 )==true&&GameTalk.GetFlag( 5 )==true ){
				GameTalk.PartnerTalkMsg( 4007 , 0.5f ) ;
				// Flag 8007 makes the favorability gains and system messages happen only once.
				// Later visits in this window repeat only the partner line.
				if( GameTalk.GetFlag( 8007 )==false ){
					GameTalk.FlagON( 8007 ) ;
					GameTalk.AddFavorability( 1 , 5 , 10 ) ;
					GameTalk.AddFavorability( 2 , 1 , 10 ) ;
					GameTalk.AddFavorability( 3 , 1 , 10 ) ;
					GameTalk.AddFavorability( 5 , 1 , 10 ) ;
					GameTalk.AddFavorability( 5 , 2 , 10 ) ;
					// Waits one second before the five system messages, each of which is awaited
					// in turn.
					yield return StartCoroutine( GameTalk.WaitTime( 1.0f ) );
					yield return StartCoroutine( GameTalk.ShowSystemMsg( 95004 , true ) );
					yield return StartCoroutine( GameTalk.ShowSystemMsg( 95005 , true ) );
					yield return StartCoroutine( GameTalk.ShowSystemMsg( 95009 , true ) );
					yield return StartCoroutine( GameTalk.ShowSystemMsg( 95017 , true ) );
					yield return StartCoroutine( GameTalk.ShowSystemMsg( 95018 , true ) );
				}
			}
		}else if( GameTalk.GetFlag( 1501 )==true&&GameTalk.GetFlag( 1601 )==false ) {
			// Players who skipped the 1401-window talk get the else line and never gain 4300. That
			// also shuts them out of the alternating lines in the 1601 window below.
			if( GameTalk.GetFlag( 4299 ) ) {
				GameTalk.FlagON( 4300 ) ;
				yield return StartCoroutine( GameTalk.WaitTalkMsg( 905 , "雖然我已答應要納嬌娘為妾，但偏偏那婆娘死活就是不答應，弄得我只好一拖再拖。" ) );
			}else{
				yield return StartCoroutine( GameTalk.WaitTalkMsg( 905 , "小哥身後的美人們相處真是融洽，要是我家裡的幾個，也是如此就好了……" ) );
			}
		}else if( GameTalk.GetFlag( 1601 )==true&&GameTalk.GetFlag( 1751 )==false ) {
			if( GameTalk.GetFlag( 4300 ) ) {
				// Only seeds 0 and 1 have a line. Any other value says nothing and falls through
				// to closing the talk.
				int seed = GameTalk.Rand( 0 , 2 ) ;
				if( seed == 0 ) {
					yield return StartCoroutine( GameTalk.WaitTalkMsg( 905 , "每次跟嬌娘見面，她總是旁敲側擊地問我什麼時候才可以納她為妾，這久了還真煩啊……" ) );
				}else if( seed == 1 ) {
					yield return StartCoroutine( GameTalk.WaitTalkMsg( 905 , "我家那婆娘，每次總要聽她說些大道理。那些道理我怎麼不懂？但感情的事哪能這麼……唉……" ) );
				}
			}else{
				yield return StartCoroutine( GameTalk.WaitTalkMsg( 905 , "小哥身後的美人們，都不會和小哥說東說西的嗎？要是我家裡的幾個，也是如此就好了……" ) );
			}
		}
		GameTalk.StartTalk( false ) ;
		yield return null ;
	}

	//トーク範囲
	public IEnumerator DoRangeTalk () {
		yield return null;
	}

}
