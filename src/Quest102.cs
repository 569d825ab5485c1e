/*
 * This is the counterpart of Quest101 for speaker 914. RunQuest and ReportQuest each set flag
 * 3007, play five lines, pick a closing line by flags, and finish quest 102. GiveQuest only opens
 * and closes the talk. The advancing branch finishes mission 9026, shows message 9027 and adds
 * quest 108, and unlike Quest101 it also queues partner message 40079.
 */
using UnityEngine;
using System.Collections;

public class Quest102 : MonoBehaviour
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
		
		// Setting 3007 first means the check below turns on flags 3006 and 9027.
		GameTalk.FlagON( 3007 );
		
		yield return StartCoroutine(GameTalk.WaitTalkMsg(914, "我們店主很有本事的，這間客棧一開始全靠她一人撐起。" ));
		yield return StartCoroutine(GameTalk.WaitTalkMsg( 914, "別說裡裡外外的事她一手包辦，我看要沒了她，全蒲姑都要遭殃啊。" ));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(914, "她啊，就像是蒲姑的九天玄女一般。你聽過九天玄女吧？要沒了她，黃帝就算有天女魃助陣，要打蚩尤也不容易啊。"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "想不到你倒有見識，連九天玄女的故事都聽過。"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(914, "這啊，我是聽子喬爺爺跟我說的。我有時替玉寶給子喬爺爺送寧神葉藥膳，每次送過去，他都會跟我說這些故事呢。"));
		// If 3006 is unset, only the question line plays. If 3006 is set and 9027 is unset, the
		// chain advances to quest 108. If 3006 and 9027 are both set, nothing extra plays.
		if( !GameTalk.GetFlag(3006) ) { yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "（子喬爺爺？）")); }
		else if( GameTalk.GetFlag(3006) && GameTalk.GetFlag(3007) && !GameTalk.GetFlag(9027) )
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "（子喬爺爺……該不會說的是怪老頭吧？去玉寶那邊瞧瞧看。）"));
			GameTalk.FinishMission(9026);
			GameTalk.ShowMissionMsg( 9027 );		
            GameTalk.AddQuest(108);
			GameTalk.PartnerTalkMsg(40079,1); 				
		}
		
		// This is reached on both paths, so quest 102 finishes whatever the flags are.
		GameTalk.FinishQuest(102);		
		
		GameTalk.StartTalk(false);
		yield return null;
	}
	public IEnumerator ReportQuest()
	{
		GameTalk.StartTalk(true);
		
		// This duplicates RunQuest step for step, including the partner message in the advancing
		// branch.
		GameTalk.FlagON( 3007 );
		
		yield return StartCoroutine(GameTalk.WaitTalkMsg(914, "我們店主很有本事的，這間客棧一開始全靠她一人撐起。" ));
		yield return StartCoroutine(GameTalk.WaitTalkMsg( 914, "別說裡裡外外的事她一手包辦，我看要沒了她，全蒲姑都要遭殃啊。" ));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(914, "她啊，就像是蒲姑的九天玄女一般。你聽過九天玄女吧？要沒了她，黃帝就算有天女魃助陣，要打蚩尤也不容易啊。"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "想不到你倒有見識，連九天玄女的故事都聽過。"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(914, "這啊，我是聽子喬爺爺跟我說的。我有時替玉寶給子喬爺爺送寧神葉藥膳，每次送過去，他都會跟我說這些故事呢。"));
		if( !GameTalk.GetFlag(3006) ) { yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "（子喬爺爺？）")); }
		else if( GameTalk.GetFlag(3006) && GameTalk.GetFlag(3007) && !GameTalk.GetFlag(9027) )
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "（子喬爺爺……該不會說的是怪老頭吧？去玉寶那邊瞧瞧看。）"));
			GameTalk.FinishMission(9026);
			GameTalk.ShowMissionMsg( 9027 );		
            GameTalk.AddQuest(108);
			GameTalk.PartnerTalkMsg(40079,1); 				
		}
		
		GameTalk.FinishQuest(102);		
		
		GameTalk.StartTalk(false);
		yield return null;
	}
}
