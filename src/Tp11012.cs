/*
 * DoTalk picks Ask4 when 1754 and 3243 are set and 1756 is not, and Ask1 otherwise. Ask1 lets the
 * player leave or stay. Leaving advances one of flags 3241, 3242 or 3243, calls
 * JalvizoByQUARETRA.Restart and changes map. Ask4 adds a third choice that leads to map 12002
 * instead. StopWalk, used when staying, moves role -1 to a fixed point and waits for the move.
 */
using UnityEngine;
using System.Collections;

public class Tp11012 : MonoBehaviour {
	public void OnTalk()
	{
		StartCoroutine (DoTalk ());	
	}
	
	public IEnumerator DoTalk(){
		GameTalk.StartTalk (true);
		if(GameTalk.GetFlag(1754) && !GameTalk.GetFlag(1756) && GameTalk.GetFlag(3243)) {
			yield return StartCoroutine (Ask4());
		}else{
			yield return StartCoroutine (Ask1());
		}
		GameTalk.StartTalk (false);
		yield return 0;
	}
	
	public IEnumerator StopWalk(){
		GameTalk.SetMoveRole (-1, 67f, -7.2f, 50f, 1);
		yield return StartCoroutine(GameTalk.WaitMoveRole(-1));
	}
	
	public IEnumerator Ask1(){
		GameTalk.SetTalkSelectText (1 , "離開密室");	
		GameTalk.SetTalkSelectText (2 , "繼續挑戰");	
		
		yield return StartCoroutine (GameTalk.ShowTalkSelectMenu ("是否離開密室？"));
		int select = GameTalk.GetTalkSelectID ();
		
		if (select == 1) {
			GameTalk.CloseTalkMsg();		
			yield return StartCoroutine (GameTalk.WaitFadeTime (1, 0.5f));
			// Each leave sets the next unset flag in this order: the first leave sets 3241, the
			// second 3242, the third 3243. After that nothing more is set, and with 1754 set and
			// 1756 unset, DoTalk switches to Ask4.
			if(!GameTalk.GetFlag(3241))
			{
				GameTalk.FlagON(3241);
			}
			else if(GameTalk.GetFlag(3241) && !GameTalk.GetFlag(3242))
			{
				GameTalk.FlagON(3242);
			}
			else if(GameTalk.GetFlag(3242) && !GameTalk.GetFlag(3243))
			{
				GameTalk.FlagON(3243);
			}
			JalvizoByQUARETRA.Restart();
			// 18113 is cleared before the jump to 27001, so this route is used once each time it
			// is set.
			if (GameTalk.GetFlag (18113)) {
				GameTalk.FlagOFF (18113);
				GameTalk.ChangeMap (27001, 43.7f,-22.919f,-36.9f,350); 
			} else {
				GameTalk.ChangeMap (12001, -105.5f, -12, -5, 180); 
			}
		} else if (select == 2) {
			GameTalk.CloseTalkMsg();
			// Staying changes no map or flag; role -1 is just walked to StopWalk's point.
			yield return StartCoroutine(StopWalk());
		} 	
	
	}
	
	
		public IEnumerator Ask4(){
		GameTalk.SetTalkSelectText (1 , "離開密室");	
		GameTalk.SetTalkSelectText (2 , "繼續挑戰");
			// Only the label of option 3 depends on CheckPlayerID(4); the steps taken on choosing
			// it are the same.
			if(!GameTalk.CheckPlayerID(4))
			{
				GameTalk.SetTalkSelectText (3 , "請#蓉#霜姑娘試試能否通過九鼎密室！");
			}
			else 
			{
				GameTalk.SetTalkSelectText (3 , "請#瑚#月姑娘試試能否通過九鼎密室！");
			}
		yield return StartCoroutine (GameTalk.ShowTalkSelectMenu ("是否離開密室？"));
		int select = GameTalk.GetTalkSelectID ();
		
		if (select == 1) {
			GameTalk.CloseTalkMsg();		
			yield return StartCoroutine (GameTalk.WaitFadeTime (1, 0.5f));
			// Unlike Ask1, this leave path sets no 324x flag and does not test 18113.
			JalvizoByQUARETRA.Restart();
			GameTalk.ChangeMap (12001, -105.5f, -12, -5, 180); 
		} else if (select == 2) {
			GameTalk.CloseTalkMsg();
				yield return StartCoroutine(StopWalk());
		}		
		else if (select == 3) {
			GameTalk.CloseTalkMsg();		
			yield return StartCoroutine (GameTalk.WaitFadeTime (1, 0.5f));
			JalvizoByQUARETRA.Restart();
			// After Restart, the code waits on WaitTime(2), then changes to map 12002, sets camera
			// data and shows a line, which is closed at the end.
			yield return StartCoroutine(GameTalk.WaitTime(2)); 
			GameTalk.ChangeMap (12002, -42, 1.74f, -22.5f, 270); 
			GameTalk.SetCameraData(5.5f,269.7f,12.3f);
			yield return StartCoroutine (GameTalk.WaitTalkMsg(-1,"終於通過九鼎密室了！"));	
			GameTalk.CloseTalkMsg();			
		} 	
	
	}
}
