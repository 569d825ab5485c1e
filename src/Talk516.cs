/*
 * Plays a short exchange between ids 516 and 517, with the stage chosen by flags 1451, 1802 and
 * 2051. In the two earliest stages, a number from GameTalk.Rand picks one of four variants. DoTalk
 * is framed by StartTalk(true) and StartTalk(false), and awaits each WaitTalkMsg coroutine in
 * turn. No flags are set here, so repeated talks stay in the same stage.
 */
using UnityEngine; 
using System.Collections; 

public class Talk516 : MonoBehaviour
{
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);

		// Exactly one stage runs: 1451 clear; 1451 set with 1802 clear; 1802 set with 2051 clear;
		// or 2051 set.
		if (GameTalk.GetFlag(1451) == false)
		{
			// Only 0, 1 and 2 have their own case. Any other result of Rand(0,4) falls to the
			// final else, so every draw plays some variant.
			int tmp = GameTalk.Rand(0,4);
		
			if (tmp == 0)
			{
				yield return StartCoroutine(GameTalk.WaitTalkMsg(516, "姑娘，妳掉了東西……"));
				GameTalk.FaceRoleDir(517,516);
				yield return StartCoroutine(GameTalk.WaitTalkMsg(517, "喔，多謝你。"));				
			}

			else if (tmp == 1)
			{
				yield return StartCoroutine(GameTalk.WaitTalkMsg(516, "姑娘……妳……我……"));
				GameTalk.FaceRoleDir(517,516);
				yield return StartCoroutine(GameTalk.WaitTalkMsg(517, "嗯？"));
			}

			else if (tmp == 2)
			{
				yield return StartCoroutine(GameTalk.WaitTalkMsg(516, "姑娘，妳……"));
				GameTalk.FaceRoleDir(517,516);
				yield return StartCoroutine(GameTalk.WaitTalkMsg(517, "有事嗎？"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(516, "不，沒有……"));
			}
												
			else
			{
				yield return StartCoroutine(GameTalk.WaitTalkMsg(516, "姑娘，妳叫甚麼名……不，沒事……"));
				GameTalk.FaceRoleDir(517,516);
				yield return StartCoroutine(GameTalk.WaitTalkMsg(517, "……"));
			}
		}

		else if (GameTalk.GetFlag(1451) == true && GameTalk.GetFlag(1802) == false)
		{
			// Same four-way draw as the stage above. Variants 2 and 3 make no FaceRoleDir call.
			int tmp = GameTalk.Rand(0,4);
		
			if (tmp == 0)
			{
				yield return StartCoroutine(GameTalk.WaitTalkMsg(516, "姑娘，妳可有……"));
				GameTalk.FaceRoleDir(517,516);
				yield return StartCoroutine(GameTalk.WaitTalkMsg(517, "有甚麼？"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(516, "不，沒甚麼……"));			
			}

			else if (tmp == 1)
			{
				yield return StartCoroutine(GameTalk.WaitTalkMsg(516, "姑娘，妳的名字……"));
				GameTalk.FaceRoleDir(517,516);
				yield return StartCoroutine(GameTalk.WaitTalkMsg(517, "你說甚麼？我沒聽清楚？"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(516, "不，沒甚麼……"));
			}

			else if (tmp == 2)
			{
				yield return StartCoroutine(GameTalk.WaitTalkMsg(516, "姑娘，我……"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(517, "唉呀！時候不早了，我得收拾屋子，要不主人可要責罵的。"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(516, "姑娘……"));
			}
												
			else
			{
				yield return StartCoroutine(GameTalk.WaitTalkMsg(516, "姑娘……"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(517, "……"));
			}

		}

		else if (GameTalk.GetFlag(1802) == true && GameTalk.GetFlag(2051) == false)
		{
			// This stage plays a single fixed exchange with no random choice and no FaceRoleDir
			// call.
			yield return StartCoroutine(GameTalk.WaitTalkMsg(516, "姑娘……我……算了！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(517, "……"));
		
		}

		else if (GameTalk.GetFlag(2051) == true)
		{
			// The final stage is fixed and has no upper flag bound.
			yield return StartCoroutine(GameTalk.WaitTalkMsg(516, "姑娘……妳可願意……"));
			GameTalk.FaceRoleDir(517,516);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(517, "……甚麼呢？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(516, "不，沒甚麼……"));
		}
		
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
