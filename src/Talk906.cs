/*
 * Plays one character's dialogue across story-progress flag windows, and in the 1601 window offers
 * a two-option choice whose answer is stored as flag 4307 or 4308. The choice is offered only once
 * flag 4345 is set, which Talk907 sets in its 1401 window; flag 4347 marks that the question was
 * asked. Later windows read 4306, 4307 and 4308 to pick lines, and Talk907 reads 4307 too.
 */
using UnityEngine;
using System.Collections;

public class Talk906 : MonoBehaviour {

	public IEnumerator DoTalk () {
		GameTalk.StartTalk(  true ) ;
		if( GameTalk.GetFlag( 1351 )==true&&GameTalk.GetFlag( 1355 )==false ) {
			yield return StartCoroutine( GameTalk.WaitTalkMsg( 906 , "聽說啊……會在咱蒲姑住下的外地人，個個來歷不凡呢！他們都是因為一些不得已的苦衷，在才此隱居的。" ) );
			yield return StartCoroutine( GameTalk.WaitTalkMsg( -1 , "聽妳這麼說，蒲姑的周遭妳都很熟了？" ) );
			yield return StartCoroutine( GameTalk.WaitTalkMsg( 906 , "那是啊……" ) );
			yield return StartCoroutine( GameTalk.WaitTalkMsg( -1 , "請問大姊，妳可在這附近聽過什麼封神臺？" ) );
			yield return StartCoroutine( GameTalk.WaitTalkMsg( 906 , "封神臺？好像有……又好像沒有……沒什麼印象……" ) );
			yield return StartCoroutine( GameTalk.WaitTalkMsg( -1 , "……" ) );
		}else if( GameTalk.GetFlag( 1355 )==true&&GameTalk.GetFlag( 1401 )==false ) {
			yield return StartCoroutine( GameTalk.WaitTalkMsg( 906 , "我家那死鬼年紀一大把了，成天色瞇瞇的，老愛盯著年輕小姑娘瞧，我說公子啊～您身後這幾位姑娘可得看緊了。" ) );
		}else if( GameTalk.GetFlag( 1401 )==true&&GameTalk.GetFlag( 1501 )==false ){
			yield return StartCoroutine( GameTalk.WaitTalkMsg( 906 , "自古男子三妻四妾皆是常態，我也不是善妒之人，但納妾總不好納個奴隸吧？咱好歹也是有頭有臉之人，這傳出去多難看啊！" ) );
		}else if( GameTalk.GetFlag( 1501 )==true&&GameTalk.GetFlag( 1601 )==false ) {
			yield return StartCoroutine( GameTalk.WaitTalkMsg( 906 , "那女人不知道是下了什麼藥，把那死鬼迷得團團轉，三天兩頭就問我納妾的事。" ) );
		}else if( GameTalk.GetFlag( 1601 )==true&&GameTalk.GetFlag( 1751 )==false ) {
			// The answer reaches Talk907 as well, whose 1751 window gives the full account only
			// when 4307 is set.
			if( GameTalk.GetFlag( 4345 )==true&&GameTalk.GetFlag( 4347 )==false ) {
				// Set before the menu, so the question is never offered again, even if neither
				// option comes back.
				GameTalk.FlagON( 4347 ) ;
				yield return StartCoroutine( GameTalk.WaitTalkMsg( 906 , "公子，您見過嬌娘嗎？" ) );
				yield return StartCoroutine( GameTalk.WaitTalkMsg( -1 , "見過幾次。" ) );
				yield return StartCoroutine( GameTalk.WaitTalkMsg( 906 , "那您覺得是我漂亮還是那女人漂亮？" ) );
				GameTalk.SetTalkSelectText( 1 , "這位大姊漂亮" ) ;
				GameTalk.SetTalkSelectText( 2 , "嬌娘漂亮" ) ;
				yield return StartCoroutine( GameTalk.ShowTalkSelectMenu( "哪位比較漂亮呢？" ) ) ;
				// These are two separate ifs. A result other than 1 or 2 sets neither 4307 nor
				// 4308, so later visits fall to the else branch below.
				int select = GameTalk.GetTalkSelectID() ;
				if( select == 1 ) {
					GameTalk.FlagON( 4307 ) ;
					yield return StartCoroutine( GameTalk.WaitTalkMsg( -1 , "這……自然是大姊妳有魅力。" ) );
					yield return StartCoroutine( GameTalk.WaitTalkMsg( 906 , "公子真會說話，我就說嘛～我那死鬼真不知是眼睛長哪去了。" ) );
				}
				if( select == 2 ) {
					GameTalk.FlagON( 4308 ) ;
					yield return StartCoroutine( GameTalk.WaitTalkMsg( -1 , "這……嬌娘姑娘十分清新可愛，或許是她好些。" ) );
					yield return StartCoroutine( GameTalk.WaitTalkMsg( 906 , "……連公子您都這麼說了，難道我真是人老珠黃了嗎？" ) );
				}
			}else if( GameTalk.GetFlag( 4347 )==true&&GameTalk.GetFlag( 4307 )==true ) {
				yield return StartCoroutine( GameTalk.WaitTalkMsg( 906 , "我就說嘛～我那死鬼真不知是眼睛長哪去了。" ) );
			}else if( GameTalk.GetFlag( 4347 )==true&&GameTalk.GetFlag( 4308 )==true ) {
				yield return StartCoroutine( GameTalk.WaitTalkMsg( 906 , "難道我真是人老珠黃了嗎？" ) );
			}else{
				yield return StartCoroutine( GameTalk.WaitTalkMsg( 906 , "公子，您見過嬌娘嗎？" ) );
				yield return StartCoroutine( GameTalk.WaitTalkMsg( -1 , "……我記憶不深，對這女子沒什麼印象。" ) );
				yield return StartCoroutine( GameTalk.WaitTalkMsg( 906 , "是嗎，那就算了……" ) );
			}
		}else if( GameTalk.GetFlag( 1751 )==true&&GameTalk.GetFlag( 1808 )==false ) {
			// Marks this window's lines as heard; the 1808 window uses this flag to choose between
			// follow-up lines and replaying these.
			GameTalk.FlagON( 4306 ) ;
			yield return StartCoroutine( GameTalk.WaitTalkMsg( 906 , "嗚……死鬼，你怎麼就這樣死了……丟下我一個人，嗚嗚嗚……" ) );
			yield return StartCoroutine( GameTalk.WaitTalkMsg( -1 , "死了？這是怎麼一回事……" ) );
			yield return StartCoroutine( GameTalk.WaitTalkMsg( 906 , "那日夜裡，似乎是摔了一跤……就走了……" ) );
			yield return StartCoroutine( GameTalk.WaitTalkMsg( -1 , "這……還請大姊節哀。" ) );
		}else if( GameTalk.GetFlag( 1808 )==true&&GameTalk.GetFlag( 1953 )==false ) {
			// With 4306 set, 4307 is tested before 4308. If neither answer flag is set, no line
			// plays at all.
			if( GameTalk.GetFlag( 4306 )==true ) {
				if( GameTalk.GetFlag( 4307 ) ) {
					yield return StartCoroutine( GameTalk.WaitTalkMsg( 906 , "那夜裡發現慶富屍體的竟是嬌娘，我懷疑是因為遲遲不肯納她為妾，所以她才痛下殺手，這可惡的女人！" ) );
					yield return StartCoroutine( GameTalk.WaitTalkMsg( -1 , "我想……她應該是不會這麼做吧？" ) );
					yield return StartCoroutine( GameTalk.WaitTalkMsg( 906 , "不管她有沒有下手，人走了總是真的，唉……" ) );
					yield return StartCoroutine( GameTalk.WaitTalkMsg( -1 , "大姊妳也別太難過了，傷痛總會過去的。" ) );
				}else if( GameTalk.GetFlag( 4308 ) ) {
					yield return StartCoroutine( GameTalk.WaitTalkMsg( 906 , "嗚……嗚……" ) );
					yield return StartCoroutine( GameTalk.WaitTalkMsg( -1 , "大姊妳也別太難過了，傷痛總會過去的。" ) );
				}
			}else{
				// This replay does not set 4306, so a later visit in this window plays the same
				// lines again.
				yield return StartCoroutine( GameTalk.WaitTalkMsg( 906 , "嗚……死鬼，你怎麼就這樣死了……丟下我一個人，嗚嗚嗚……" ) );
				yield return StartCoroutine( GameTalk.WaitTalkMsg( -1 , "死了？這是怎麼一回事……" ) );
				yield return StartCoroutine( GameTalk.WaitTalkMsg( 906 , "那日夜裡，似乎是摔了一跤……就走了……" ) );
				yield return StartCoroutine( GameTalk.WaitTalkMsg( -1 , "這……還請大姊節哀。" ) );
			}
		}else if( GameTalk.GetFlag( 1953 )==true ) {
			// No later flag closes this final window, so once 1953 is set this line plays on every
			// visit.
			yield return StartCoroutine( GameTalk.WaitTalkMsg( 906 , "慶富，戰爭來了，是不是剛好藉這個機會去找你呢……？" ) );
		}
		GameTalk.StartTalk( false ) ;
		yield return null ;
	}

	//トーク範囲
	public IEnumerator DoRangeTalk () {
		yield return null;
	}

}
