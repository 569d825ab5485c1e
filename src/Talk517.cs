/*
 * Plays a short scene led by id 517, sometimes answered by 516, chosen by flags 1451, 1802 and
 * 2051. In the two earlier stages, a draw from GameTalk.Rand picks one of three variants. DoTalk
 * opens with StartTalk(true), runs one branch, and closes with StartTalk(false). Each WaitTalkMsg
 * line is awaited in order. No flags are changed, so each talk replays the current stage.
 */
using UnityEngine; 
using System.Collections; 

public class Talk517 : MonoBehaviour
{
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);

		// Exactly one stage runs: 1451 clear; 1451 set with 1802 clear; 1802 set with 2051 clear;
		// or 2051 set.
		if (GameTalk.GetFlag(1451) == false)
		{
			// Only 0 and 1 have their own case. Every other result from Rand(0,3) goes to the
			// final else, a monologue that makes no FaceRoleDir call.
			int tmp = GameTalk.Rand(0,3);
		
			if (tmp == 0)
			{
				yield return StartCoroutine(GameTalk.WaitTalkMsg(517, "唉呀！才曬了衣服，就過這麼久了？我得快點掃地才行！"));
				// Here FaceRoleDir comes between two lines spoken by the same id, rather than
				// before a change of speaker.
				GameTalk.FaceRoleDir(517,516);
				yield return StartCoroutine(GameTalk.WaitTalkMsg(517, "失禮了！請你讓讓，我得掃地。"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(516, "喔，好……"));

			}
		
			else if (tmp == 1)
			{
				yield return StartCoroutine(GameTalk.WaitTalkMsg(517, "才出去買個菜，就過這麼久了？我可得快點收拾！"));
				GameTalk.FaceRoleDir(517,516);
				yield return StartCoroutine(GameTalk.WaitTalkMsg(517, "失禮了！請你讓讓，我得收拾。"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(516, "好……"));

			}
							
			else
			{
				yield return StartCoroutine(GameTalk.WaitTalkMsg(517, "都這個時候啦？我得洗衣服才行……"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(517, "等會再弄幾個菜，加點炙魚肉，飯就成了。"));
			}			
		}


		else if (GameTalk.GetFlag(1451) == true && GameTalk.GetFlag(1802) == false)
		{
			// Same three-way draw as the first stage.
			int tmp = GameTalk.Rand(0,3);
		
			if (tmp == 0)
			{
				yield return StartCoroutine(GameTalk.WaitTalkMsg(517, "水缸快乾了，一會兒可得請人幫忙挑水了。"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(516, "姑娘，我……"));
				GameTalk.FaceRoleDir(517,516);
				yield return StartCoroutine(GameTalk.WaitTalkMsg(517, "啊？你願意幫忙嗎？真是多謝你了！"));
			}
		
			else if (tmp == 1)
			{
				// Variant 1 has no reply and no FaceRoleDir call.
				yield return StartCoroutine(GameTalk.WaitTalkMsg(517, "哥哥託人傳話說，他去朝歌幫忙做事了，真想去找他呀，不過我哪有機會呢？"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(517, "希望哥哥凡事小心在意，不然按主人的性子，要是有甚麼不妥當，哥哥只怕免不了吃虧。"));
			}
							
			else
			{
				yield return StartCoroutine(GameTalk.WaitTalkMsg(516, "姑娘……"));
				GameTalk.FaceRoleDir(517,516);
				yield return StartCoroutine(GameTalk.WaitTalkMsg(517, "甚麼事啊？你要沒甚麼事，能不能……？"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(516, "……讓一讓？是，打擾妳了。"));
			}


		}


		else if (GameTalk.GetFlag(1802) == true && GameTalk.GetFlag(2051) == false)
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(517, "哥哥這會兒該要回來了吧？不知道他這陣子過得好不好？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(517, "聽說哥哥在朝歌結識了個姑娘，還想與她成親，真是令人欣羨啊！"));
		}

		else if (GameTalk.GetFlag(2051) == true)
		{
			// The final stage has no random choice: the same six-line exchange plays on each talk
			// once 2051 is set.
			yield return StartCoroutine(GameTalk.WaitTalkMsg(517, "聽說朝歌給周人打下了，幸好哥哥回來了……不過主人急著往蒲姑避難，我們這些奴隸又該怎麼辦哪？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(516, "……姑娘……妳願意……"));
			GameTalk.FaceRoleDir(517,516);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(517, "你到底要說甚麼，就直說吧！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(516, "妳……我……呃……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(517, "……欸，真是氣煞人！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(516, "……唔？"));
		}
				
		// Every branch reaches this call, closing the talk opened at the top.
		GameTalk.StartTalk(false);
		yield return null;
	}
	
	/// <summary>
	/// Does no work: it yields null once and ends, so a caller waiting on it resumes after one
	/// frame.
	/// </summary>
	public IEnumerator DoRangeTalk(){
		
		yield return null;}
}
