/*
 * Plays the quest 118 talk in the same shape as Quest117 and Quest119. RunQuest and ReportQuest
 * run one identical body: it sets flag 3144, shows nine lines between speakers 1 and 1554, then
 * checks flags 3141 to 3145 and 1752. With all five on and 1752 off, CME29002 runs and finishes
 * quests 115 to 119; any other combination finishes only quest 118.
 */
using System.Collections;
using UnityEngine;

public class Quest118 : MonoBehaviour
{
	//得到任務
	public IEnumerator GiveQuest()
	{
		// Nothing runs between opening and closing the talk state, so receiving this quest is
		// silent.
		GameTalk.StartTalk(true);

		GameTalk.StartTalk(false);
		yield return null;
	}

	//執行任務
	public IEnumerator RunQuest()
	{
		GameTalk.StartTalk(true);
		// Turned on before the dialogue and the flag chain, so the 3144 check below always
		// succeeds from here.
		GameTalk.FlagON(3144);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "這位大娘，我家剛搬來鎬京，請問我該去哪買鼎，還有在哪處清靜些？適宜人居？"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1554, "買鼎？問我鼎的事我可就不懂了。你問別人吧！"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1554, "要說到鎬京適宜人居的所在？欸！那定然不是這附近！"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1554, "說到這就頭疼！我連著幾天給敲銅器的聲音吵得睡不好，昨晚起來一看，乖乖不得了！"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1554, "我看到好多人，把好多東西搬進城門邊的一處工地欸！"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "喔！在哪個的門？"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1554, "就在城的西邊上那個……空隆空隆的，不知道的人，真以為是見鬼了！"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "喔？那你怎不過去瞧瞧？"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1554, "這閒事我可不敢管！要是惹上了不該惹的人，我哪還有命在啊？"));

		//劇情
		if (GameTalk.GetFlag(3141))
		{
			if (GameTalk.GetFlag(3142))
			{
				if (GameTalk.GetFlag(3143))
				{
					if (GameTalk.GetFlag(3144))
					{
						if (GameTalk.GetFlag(3145))
						{
							// Only the innermost case, all five flags on and 1752 off, plays the
							// cutscene; each of the six else branches finishes quest 118 instead.
							if (!GameTalk.GetFlag(1752))
							{
								GameTalk.CloseTalkMsg();
								// Awaited, so the talk state is closed only after the whole
								// cutscene, including its fade waits and quest completions, has
								// finished.
								yield return StartCoroutine(CME29002());//劇情
							}
							else
							{
								GameTalk.FinishQuest(118);
							}
						}
						else
						{
							GameTalk.FinishQuest(118);
						}
					}
					else
					{
						GameTalk.FinishQuest(118);
					}
				}
				else
				{
					GameTalk.FinishQuest(118);
				}
			}
			else
			{
				GameTalk.FinishQuest(118);
			}
		}
		else
		{
			GameTalk.FinishQuest(118);
		}

		GameTalk.StartTalk(false);
		yield return null;
	}

	//繳回任務
	public IEnumerator ReportQuest()
	{
		GameTalk.StartTalk(true);
		// ReportQuest repeats RunQuest line for line, so a change to the dialogue or flag chain
		// has to be made in both methods.
		GameTalk.FlagON(3144);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "這位大娘，我家剛搬來鎬京，請問我該去哪買鼎，還有在哪處清靜些？適宜人居？"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1554, "買鼎？問我鼎的事我可就不懂了。你問別人吧！"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1554, "要說到鎬京適宜人居的所在？欸！那定然不是這附近！"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1554, "說到這就頭疼！我連著幾天給敲銅器的聲音吵得睡不好，昨晚起來一看，乖乖不得了！"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1554, "我看到好多人，把好多東西搬進城門邊的一處工地欸！"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "喔！在哪個的門？"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1554, "就在城的西邊上那個……空隆空隆的，不知道的人，真以為是見鬼了！"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "喔？那你怎不過去瞧瞧？"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1554, "這閒事我可不敢管！要是惹上了不該惹的人，我哪還有命在啊？"));

		//劇情
		if (GameTalk.GetFlag(3141))
		{
			if (GameTalk.GetFlag(3142))
			{
				if (GameTalk.GetFlag(3143))
				{
					if (GameTalk.GetFlag(3144))
					{
						if (GameTalk.GetFlag(3145))
						{
							if (!GameTalk.GetFlag(1752))
							{
								GameTalk.CloseTalkMsg();
								yield return StartCoroutine(CME29002());//劇情
							}
							else
							{
								GameTalk.FinishQuest(118);
							}
						}
						else
						{
							GameTalk.FinishQuest(118);
						}
					}
					else
					{
						GameTalk.FinishQuest(118);
					}
				}
				else
				{
					GameTalk.FinishQuest(118);
				}
			}
			else
			{
				GameTalk.FinishQuest(118);
			}
		}
		else
		{
			GameTalk.FinishQuest(118);
		}
		
		GameTalk.StartTalk(false);
		yield return null;
	}

	public IEnumerator CME29002()
	{
		//尚書府內-鼎出土前，尚書府內遇三人
		//翠苓、丙生、璁瑛、百里負阻止璁瑛
		//劇情_015

		yield return StartCoroutine(GameTalk.WaitFadeTime(1f, 0.5f));
		GameTalk.HidePlayer(true);//關閉主角
		GameTalk.FlagON(1752);//觀看劇情：姒昊天和姜元帥密談
		GameTalk.FinishMission(9060);
		GameTalk.PlayStory(12001, "ME29002");//劇情播放
		// The coroutine waits here before locking, showing and moving the player, so those steps
		// never overlap the story playback.
		yield return StartCoroutine(GameTalk.IsPlayStoryEnd());
		GameTalk.LockPlayer(true);
		GameTalk.HidePlayer(false);
		GameTalk.ChangeRoleMap(-1, 12001, 0, 0, -90, 0);

		yield return StartCoroutine(GameTalk.WaitFadeTime(0f, 0.5f));

		// Quests 115 to 119 are all finished after this message, including 118, so the cutscene
		// path ends quest 118 without its own FinishQuest(118) call.
		GameTalk.ShowMissionMsg(9061);

		//完成或失敗 115~119
		GameTalk.FinishQuest(115);
		GameTalk.FinishQuest(116);
		GameTalk.FinishQuest(117);
		GameTalk.FinishQuest(118);
		GameTalk.FinishQuest(119);
	}
}
