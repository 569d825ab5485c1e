/*
 * Plays the quest 117 talk. RunQuest and ReportQuest share one body: it sets flag 3143, shows an
 * eight-line exchange between speakers 1 and 1553, then walks a flag chain. When flags 3141 to
 * 3145 are all on and 1752 is off, the CME29002 cutscene plays; otherwise quest 117 is finished
 * directly. The cutscene finishes quests 115 to 119 itself, so quest 117 is finished on every
 * path.
 */
using System.Collections;
using UnityEngine;

public class Quest117 : MonoBehaviour
{
	//得到任務
	public IEnumerator GiveQuest()
	{
		// GiveQuest opens and closes the talk state with nothing between, so taking this quest
		// shows no dialogue and changes no flag.
		GameTalk.StartTalk(true);

		GameTalk.StartTalk(false);
		yield return null;
	}

	//執行任務
	public IEnumerator RunQuest()
	{
		GameTalk.StartTalk(true);
		// Set before the flag chain, so the 3143 test below always passes when reached from this
		// method.
		GameTalk.FlagON(3143);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "這位大娘，我家剛搬來鎬京，請問我該去哪買鼎？"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1553, "您要買鼎啊？那你可來對了地方了，我們鎬京多得是好鼎，還有些大得不得了的鼎，包你見都沒見過哪！"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "大得不得了的鼎……哪有得買？"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1553, "那可買不到呢，說是主上要用在災荒時煮食給大家吃的！依我看啊，那些定是藏起來了。"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "……你怎會知道是藏起來？"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1553, "可鎬京城這麼大，那些大鼎也不知擱哪去了！你說，這不是藏著嗎？"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "的確是藏起來了……你知道是藏在哪嗎？"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1553, "唉唷，我一介平民，哪會知道姜元帥把鼎藏在哪？"));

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
							// CME29002 turns flag 1752 on, so the cutscene plays once; later
							// visits take the else branch and only finish this quest.
							if (!GameTalk.GetFlag(1752))
							{
								// The message window is closed before the cutscene, and since
								// CME29002 is awaited, StartTalk(false) below runs only after it
								// ends.
								GameTalk.CloseTalkMsg();
								yield return StartCoroutine(CME29002());//劇情
							}
							else
							{
								GameTalk.FinishQuest(117);
							}
						}
						else
						{
							GameTalk.FinishQuest(117);
						}
					}
					else
					{
						GameTalk.FinishQuest(117);
					}
				}
				else
				{
					GameTalk.FinishQuest(117);
				}
			}
			else
			{
				GameTalk.FinishQuest(117);
			}
		}
		else
		{
			GameTalk.FinishQuest(117);
		}


		GameTalk.StartTalk(false);
		yield return null;
	}

	//繳回任務
	public IEnumerator ReportQuest()
	{
		GameTalk.StartTalk(true);
		GameTalk.FlagON(3143);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "這位大娘，我家剛搬來鎬京，請問我該去哪買鼎？"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1553, "您要買鼎啊？那你可來對了地方了，我們鎬京多得是好鼎，還有些大得不得了的鼎，包你見都沒見過哪！"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "大得不得了的鼎……哪有得買？"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1553, "那可買不到呢，說是主上要用在災荒時煮食給大家吃的！依我看啊，那些定是藏起來了。"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "……你怎會知道是藏起來？"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1553, "可鎬京城這麼大，那些大鼎也不知擱哪去了！你說，這不是藏著嗎？"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "的確是藏起來了……你知道是藏在哪嗎？"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1553, "唉唷，我一介平民，哪會知道姜元帥把鼎藏在哪？"));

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
								GameTalk.FinishQuest(117);
							}
						}
						else
						{
							GameTalk.FinishQuest(117);
						}
					}
					else
					{
						GameTalk.FinishQuest(117);
					}
				}
				else
				{
					GameTalk.FinishQuest(117);
				}
			}
			else
			{
				GameTalk.FinishQuest(117);
			}
		}
		else
		{
			GameTalk.FinishQuest(117);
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
		// The player is hidden after the first fade wait and shown again only once IsPlayStoryEnd
		// completes; flag 1752 is already on before playback starts.
		GameTalk.HidePlayer(true);//關閉主角
		GameTalk.FlagON(1752);//觀看劇情：姒昊天和姜元帥密談
		GameTalk.FinishMission(9060);
		GameTalk.PlayStory(12001, "ME29002");//劇情播放
		yield return StartCoroutine(GameTalk.IsPlayStoryEnd());
		GameTalk.LockPlayer(true);
		GameTalk.HidePlayer(false);
		GameTalk.ChangeRoleMap(-1, 12001, 0, 0, -90, 0);

		yield return StartCoroutine(GameTalk.WaitFadeTime(0f, 0.5f));

		// Shown after the second fade wait; the five FinishQuest calls below close quests 115 to
		// 119 whichever of these quest scripts started the cutscene.
		GameTalk.ShowMissionMsg(9061);

		//完成或失敗 115~119
		GameTalk.FinishQuest(115);
		GameTalk.FinishQuest(116);
		GameTalk.FinishQuest(117);
		GameTalk.FinishQuest(118);
		GameTalk.FinishQuest(119);

	}
}
