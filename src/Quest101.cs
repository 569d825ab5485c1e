/*
 * RunQuest and ReportQuest play the same sequence: set flag 3006, play seven lines between
 * speakers 913 and 1, play a closing line chosen by flags, and finish quest 101. GiveQuest only
 * opens and closes the talk. Quest102 sets flag 3007 the same way, so only the second of the two
 * talks to run can meet the condition that advances the mission chain.
 */
using UnityEngine;
using System.Collections;

public class Quest101 : MonoBehaviour
{
	public IEnumerator GiveQuest()
	{
		GameTalk.StartTalk(true);		

		GameTalk.StartTalk(false);
		yield return null;		
	}
	
	public IEnumerator RunQuest()
	{
		GameTalk.StartTalk(true);
		
		// Flag 3006 is set before the check below, so this talk already counts itself as done when
		// the check tests 3006 and 3007 together.
		GameTalk.FlagON( 3006 );
		
		yield return StartCoroutine(GameTalk.WaitTalkMsg(913, "公子打哪兒來的？咱們這有上好的酒菜，坐下嚐嚐吧！" ));
		yield return StartCoroutine(GameTalk.WaitTalkMsg( 1, "請問，大姊可在這附近聽過什麼封神臺？" ));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(913, "封神？跟封鬼還封魔有關嗎？"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "……"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(913, "雖然我不知道那是什麼東西，但既然和神呀鬼的有關係的話，也許怪老頭會知道吧？聽說怪老頭什麼稀奇古的事情都知道！"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "真的嗎？那他在哪裡？"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(913, "你問我哪說得準，聽說那怪老頭整日神出鬼沒的，我連他的面都沒見過呢。"));
		// Without 3007, only a short musing line plays. With 3007 set and 9027 unset, mission 9026
		// is finished, message 9027 is shown and quest 108 is added. With both 3007 and 9027 set,
		// neither branch runs.
		if( !GameTalk.GetFlag(3007) ) { yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "（怪老頭？）")); }
		else if( GameTalk.GetFlag(3006) && GameTalk.GetFlag(3007) && !GameTalk.GetFlag(9027) )
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "（怪老頭……該不會說的是子喬爺爺吧？去玉寶那邊瞧瞧看。）"));
			GameTalk.FinishMission(9026);
			GameTalk.ShowMissionMsg( 9027 );
            GameTalk.AddQuest(108);
		}
		
		// FinishQuest(101) runs on every path, whichever branch was taken.
		GameTalk.FinishQuest(101);		
		
		GameTalk.StartTalk(false);
		yield return null;
	}
	public IEnumerator ReportQuest()
	{
		GameTalk.StartTalk(true);
		
		// This repeats RunQuest step for step, so a change to one should be copied to the other.
		GameTalk.FlagON( 3006 );
		
		yield return StartCoroutine(GameTalk.WaitTalkMsg(913, "公子打哪兒來的？咱們這有上好的酒菜，坐下嚐嚐吧！" ));
		yield return StartCoroutine(GameTalk.WaitTalkMsg( 1, "請問，大姊可在這附近聽過什麼封神臺？" ));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(913, "封神？跟封鬼還封魔有關嗎？"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "……"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(913, "雖然我不知道那是什麼東西，但既然和神呀鬼的有關係的話，也許怪老頭會知道吧？聽說怪老頭什麼稀奇古的事情都知道！"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "真的嗎？那他在哪裡？"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(913, "你問我哪說得準，聽說那怪老頭整日神出鬼沒的，我連他的面都沒見過呢。"));
		if( !GameTalk.GetFlag(3007) ) { yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "（怪老頭？）")); }
		else if( GameTalk.GetFlag(3006) && GameTalk.GetFlag(3007) && !GameTalk.GetFlag(9027) )
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "（怪老頭……該不會說的是子喬爺爺吧？去玉寶那邊瞧瞧看。）"));
			GameTalk.FinishMission(9026);
			GameTalk.ShowMissionMsg( 9027 );
            GameTalk.AddQuest(108);
		}
		
		GameTalk.FinishQuest(101);		
		
		GameTalk.StartTalk(false);
		yield return null;
	}
}
