/*
 * Runs an innkeeper who offers a night's rest for 700. Two lines are followed by a yes/no menu.
 * Yes with enough money charges 700 and starts the party restore. Yes without enough money gets a
 * refusal, and no gets a parting line. RestoreParty fades, restores health with 99999 for all
 * three arguments, shows a system message and fades back.
 */
using UnityEngine;
using System.Collections;

public class Talk1242 : MonoBehaviour {

	
	public IEnumerator DoTalk()
	{

        GameTalk.StartTalk(true);                   
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1242, "您要是累了，請儘管休息，我們這兒多的是乾淨客房。"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1242, "休息一晚收您七百貝，您意下如何啊？"));		

        GameTalk.SetTalkSelectText(1, "好啊！怎麼說都累了。");
		GameTalk.SetTalkSelectText(2, "不了，現在休息還太早。");				
		yield return StartCoroutine(GameTalk.ShowTalkSelectMenu("要休息嗎？"));

        int select = GameTalk.GetTalkSelectID();
		if(select == 1){
			
			// CheckMoney comes before CostMoney, so a player who is short is never charged. The
			// thank-you line plays before the charge.
			if(GameTalk.CheckMoney(700)){
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1242, "多謝您，請好好歇息啊！"));
				GameTalk.CostMoney(700, true);
				GameTalk.CloseTalkMsg();
				
                // The restore is started on the application instance and not yielded, so it is not
                // tied to this component's coroutines. DoTalk goes on to StartTalk(false) without
                // waiting for it.
                Swd6Application.instance.StartCoroutine(LorreRel.RestorePartyhotel());
			}else{
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1242, "我這小本生意，您沒帶銅貝可不是作弄我？"));
			}			
		}else if(select == 2){
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1242, "那好，您要是累了就過來啊！"));
		}		
        GameTalk.StartTalk(false);
        yield return null;
	}

    //恢復主角色
    public IEnumerator RestoreParty()
	{      				
        yield return StartCoroutine(GameTalk.WaitFadeTime(1, .5f));
		GameTalk.RestorePartyHealth(99999,99999,99999);		
        yield return StartCoroutine(GameTalk.ShowSystemMsg("休息過後精神飽滿", true));
        yield return StartCoroutine(GameTalk.WaitFadeTime(0, .5f));
	}

	
	
	public IEnumerator DoRangeTalk()
	{
		yield return null;
	}
}
