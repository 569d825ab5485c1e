/*
 * When flag 7511 is on, talking to the egg starts a coroutine that locks player movement, waits
 * for a fade, then shows one message picked from the flag chain 7500–7510. Each matching message
 * clears 7511, so OnTalk stops starting the talk until that flag is set again. The last stage also
 * sets 7510 and grants achievement 1906. Afterwards LorreRel.EggKing runs while flag 7601 is off,
 * and movement is restored.
 */
using UnityEngine;
using System.Collections;

public class EggLife : MonoBehaviour {

	//談話
	public void OnTalk() {

		if( GameTalk.GetFlag(7511) ) {//談話旗標
			StartCoroutine( DoTalk() );
		}
		
	}
	
	
	//談話
	public IEnumerator DoTalk() {
				
		//對話開始，關閉玩家移動控制
		GameTalk.StartTalk(true);		
		// Waits for the fade coroutine to finish before any message appears.
		yield return StartCoroutine ( GameTalk.WaitFadeTime(0f, 0.5f ) );
		
        // Each branch needs flag N on and N+1 off, so only the furthest stage plays; with
        // 7500–7502 on and 7503 off, the 7502 branch matches. If no pair matches, nothing is shown
        // and 7511 stays on.
        if( GameTalk.GetFlag(7500) && !GameTalk.GetFlag(7501) ) {

			yield return StartCoroutine( GameTalk.WaitTalkMsg( -1, "……這什麼？？？"));
			GameTalk.FlagOFF(7511);
						
        }else if( GameTalk.GetFlag(7501) && !GameTalk.GetFlag(7502) ) {

			yield return StartCoroutine( GameTalk.WaitTalkMsg( -1, "怎麼……又看到這東西了？？而且蛋怎麼會說話？"));
			GameTalk.FlagOFF(7511);
						
        }else if( GameTalk.GetFlag(7502) && !GameTalk.GetFlag(7503) ) {

			yield return StartCoroutine( GameTalk.WaitTalkMsg( -1, "原來……銀蛋是女的……"));
			GameTalk.FlagOFF(7511);
						
        }else if( GameTalk.GetFlag(7503) && !GameTalk.GetFlag(7504) ) {

			yield return StartCoroutine( GameTalk.WaitTalkMsg( -1, "難道不需要母雞就可以生蛋嗎？"));
			GameTalk.FlagOFF(7511);
						
        }else if( GameTalk.GetFlag(7504) && !GameTalk.GetFlag(7505) ) {

			yield return StartCoroutine( GameTalk.WaitTalkMsg( -1, "為什麼那麼遠就可以認出來，你們不是都長一樣嗎！？"));
			GameTalk.FlagOFF(7511);
						
        }else if( GameTalk.GetFlag(7505) && !GameTalk.GetFlag(7506) ) {

			yield return StartCoroutine( GameTalk.WaitTalkMsg( -1, "三週啊……不知道銀蛋會拿出什麼方法來？不對，我怎麼看起來了。"));
			GameTalk.FlagOFF(7511);
						
        }else if( GameTalk.GetFlag(7506) && !GameTalk.GetFlag(7507) ) {

			yield return StartCoroutine( GameTalk.WaitTalkMsg( -1, "雞、雞腿便當？！蛋的世界……好可怕。" ));
			GameTalk.FlagOFF(7511);
						
        }else if( GameTalk.GetFlag(7507) && !GameTalk.GetFlag(7508) ) {

			yield return StartCoroutine( GameTalk.WaitTalkMsg( -1, "呃！？這是什麼超展開？？"));
			GameTalk.FlagOFF(7511);
						
        }else if( GameTalk.GetFlag(7508) && !GameTalk.GetFlag(7509) ) {

			yield return StartCoroutine( GameTalk.WaitTalkMsg( -1, "為什麼不能結婚？可惡，好在意好在意好在意……" ));
			GameTalk.FlagOFF(7511);
						
        }else if( GameTalk.GetFlag(7509) && !GameTalk.GetFlag(7510) ) {

			yield return StartCoroutine( GameTalk.WaitTalkMsg( -1, "什麼？下集呢？？為什麼最後還打了問號？難道沒有下集了嗎？？" ));	
			// With 7510 on, this last branch no longer matches on later talks.
			GameTalk.FlagON(7510);	
			GameTalk.AddAchievement(1906);	
			GameTalk.FlagOFF(7511);
						
		} 
		
        // Runs whether or not a message was shown above.
        if( !GameTalk.GetFlag(7601)) {//禮物拿取旗標off
				
			LorreRel.EggKing();
						
		}
		

		//對話結束，取消玩家移動控制
		GameTalk.StartTalk(false);
		
		//結束對話
		yield return null;
	}
	
	
}
