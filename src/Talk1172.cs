/*
 * Plays speaker 1172's conversation under the same three conditions as Talk1165. In the first
 * branch it adds a reply that depends on flag 4437, which Talk1171 sets.
 */
using UnityEngine;
using System.Collections;

public class Talk1172 : MonoBehaviour {

	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		
		if(GameTalk.GetFlag(1951)==true && GameTalk.GetFlag(5252)==true && GameTalk.GetFlag(4581)==true)
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1172, "我家那小子最近勤翻醫書，看來是學乖了，總算懂得努力。呵呵～"));

			// Flag 4437 is read but never written here. The extra reply appears only after
			// Talk1171's first branch has run.
			if(GameTalk.GetFlag(4437)==true)
			{
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（呃……並不是這樣的……）"));
			}
		}
		else if(GameTalk.GetFlag(1758)==true && GameTalk.GetFlag(4580)==true)
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1172, "到底是誰把那什麼赭鞭材料給他的？真是害死他了！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（呃……）"));
		}
		else
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1172, "我家那小子就不肯乖乖去學醫，天天都想著找速成法子……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1172, "說甚麼要一次學會所有的醫法，我看他不過是怕難，不肯用功罷了……"));
		}
		
		GameTalk.StartTalk(false);
		yield return null;
	}
	public IEnumerator DoRangeTalk()
	{
		yield return null;
	}
}
