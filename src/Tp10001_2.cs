/*
 * Same flag chain and map change as Tp10001. It differs only in the message for the 1002 pair and
 * in StopWalk, which passes -180 where Tp10001 passes 0 as the fourth SetMoveRole argument.
 */
using UnityEngine;
using System.Collections;

public class Tp10001_2 : MonoBehaviour {
	
	public void OnTalk () {
		StartCoroutine( DoTalk() );
	}
	
	public System.Collections.IEnumerator DoTalk() {
		GameTalk.StartTalk( true );
		if( GameTalk.GetFlag( 1002 ) && !GameTalk.GetFlag( 1003 ) ){
			yield return StartCoroutine( StopWalk()  );
			yield return StartCoroutine( GameTalk.WaitTalkMsg(-1 , "我怎麼了，馬車不就在旁邊嗎？"   )  );
		}else if( GameTalk.GetFlag( 1452 ) && !GameTalk.GetFlag( 1453 ) ){
			yield return StartCoroutine( StopWalk()  );
			yield return StartCoroutine( GameTalk.WaitTalkMsg(-1 , "不行，我要快去找國君幫忙救阿父和哥哥！"   )  );
		}else if( GameTalk.GetFlag( 1453 ) && !GameTalk.GetFlag( 1454 ) ){
			yield return StartCoroutine( StopWalk()  );
			yield return StartCoroutine( GameTalk.WaitTalkMsg(-1 , "我就不信我奄國之內除了國君，就沒人能救我阿父和和哥哥！！"   )  );
		}else if( GameTalk.GetFlag( 1454 ) && !GameTalk.GetFlag( 1455 ) ){
			yield return StartCoroutine( StopWalk()  );
			yield return StartCoroutine( GameTalk.WaitTalkMsg(-1 , "只要有誠心，國君一定會幫阿父和哥哥的，我要再去宮殿一趟。"   )  );
		}else if( GameTalk.GetFlag( 1455 ) && !GameTalk.GetFlag( 1456 ) ){
			yield return StartCoroutine( StopWalk()  );
			yield return StartCoroutine( GameTalk.WaitTalkMsg(-1 , "這幾日大家都累了，還是先到逆旅投宿，明日再出發吧。"   )  );
		}else {
			yield return StartCoroutine( GameTalk.WaitFadeTime( 1.0f, 0.5f )  );
			
			GameTalk.ChangeMap( 1000, 812,19.1f , 672,41);
		}
		
		GameTalk.StartTalk( false );
		yield return null;
	}
	
	/// <summary>
	/// Because WaitMoveRole is yielded on, DoTalk goes on to its message only after that coroutine
	/// for role -1 ends.
	/// </summary>
	public System.Collections.IEnumerator StopWalk(){
		GameTalk.SetMoveRole( -1, 0 , 0 , -180 , 1 );
		yield return StartCoroutine( GameTalk.WaitMoveRole( -1 )  );
		yield break;
	}
}
