/*
 * Plays the quest 119 talk with speaker 1555. RunQuest and ReportQuest each set flag 3145, show
 * seven lines, then either start CME29002 or finish quest 119. The cutscene needs flags 3141 to
 * 3145 on and 1752 off. It sets 1752 and finishes quests 115 to 119, so it plays only once across
 * these scripts and quest 119 ends on every path.
 */
using System.Collections;
using UnityEngine;

public class Quest119 : MonoBehaviour
{
	//得到任務
	public IEnumerator GiveQuest()
	{
		// Opens and immediately closes the talk state; no lines or flags belong to receiving this
		// quest.
		GameTalk.StartTalk(true);

		GameTalk.StartTalk(false);
		yield return null;
	}

	//執行任務
	public IEnumerator RunQuest()
	{
		GameTalk.StartTalk(true);
		// Setting 3145 first means the 3145 test in the chain always passes here; the cutscene
		// then depends on flags 3141 to 3144 and 1752.
		GameTalk.FlagON(3145);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "這位先生，我家剛搬來鎬京，請問我該去哪買鼎？"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1555, "買鼎？我對鼎可就不懂了？我只知道鎬京有很多大鼎，不過可不是尋常人能用的。"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "很多大鼎？在哪裡？"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1555, "據說那是主上交給姜元帥的大鼎，可不知作何用途。"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "您怎會知道這件事呢？"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1555, "要想不知道也難啊？這陣子夜裡，都傳來金屬敲擊聲，就是姜元帥領人搬動時的聲響……"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1555, "只是我聞其聲，卻不知其所在？我猜定是姜元帥怕有閃失，另行把鼎藏起來了……"));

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
							// Flag 1752 gates replay: once any of the quest 117 to 119 scripts has
							// played CME29002, this test fails and the else branch runs.
							if (!GameTalk.GetFlag(1752))
							{
								// The message window is closed before the cutscene and not
								// reopened; StartTalk(false) after the chain ends the talk once
								// the cutscene returns.
								GameTalk.CloseTalkMsg();
								yield return StartCoroutine(CME29002());//劇情
							}
							else
							{
								GameTalk.FinishQuest(119);
							}
						}
						else
						{
							GameTalk.FinishQuest(119);
						}
					}
					else
					{
						GameTalk.FinishQuest(119);
					}
				}
				else
				{
					GameTalk.FinishQuest(119);
				}
			}
			else
			{
				GameTalk.FinishQuest(119);
			}
		}
		else
		{
			GameTalk.FinishQuest(119);
		}

		GameTalk.StartTalk(false);
		yield return null;
	}

	//繳回任務
	public IEnumerator ReportQuest()
	{
		GameTalk.StartTalk(true);
		// Same steps as RunQuest: flag 3145, the seven lines and the identical flag chain.
		GameTalk.FlagON(3145);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "這位先生，我家剛搬來鎬京，請問我該去哪買鼎？"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1555, "買鼎？我對鼎可就不懂了？我只知道鎬京有很多大鼎，不過可不是尋常人能用的。"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "很多大鼎？在哪裡？"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1555, "據說那是主上交給姜元帥的大鼎，可不知作何用途。"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "您怎會知道這件事呢？"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1555, "要想不知道也難啊？這陣子夜裡，都傳來金屬敲擊聲，就是姜元帥領人搬動時的聲響……"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1555, "只是我聞其聲，卻不知其所在？我猜定是姜元帥怕有閃失，另行把鼎藏起來了……"));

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
								GameTalk.FinishQuest(119);
							}
						}
						else
						{
							GameTalk.FinishQuest(119);
						}
					}
					else
					{
						GameTalk.FinishQuest(119);
					}
				}
				else
				{
					GameTalk.FinishQuest(119);
				}
			}
			else
			{
				GameTalk.FinishQuest(119);
			}
		}
		else
		{
			GameTalk.FinishQuest(119);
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
		// Set before the story plays, so the 1752 test in the callers fails from this point on.
		GameTalk.FlagON(1752);//觀看劇情：姒昊天和姜元帥密談
		GameTalk.FinishMission(9060);
		GameTalk.PlayStory(12001, "ME29002");//劇情播放
		yield return StartCoroutine(GameTalk.IsPlayStoryEnd());
		GameTalk.LockPlayer(true);
		GameTalk.HidePlayer(false);
		GameTalk.ChangeRoleMap(-1, 12001, 0, 0, -90, 0);

		yield return StartCoroutine(GameTalk.WaitFadeTime(0f, 0.5f));

		GameTalk.ShowMissionMsg(9061);

		//完成或失敗 115~119
		GameTalk.FinishQuest(115);
		GameTalk.FinishQuest(116);
		GameTalk.FinishQuest(117);
		GameTalk.FinishQuest(118);
		GameTalk.FinishQuest(119);
	}
}
