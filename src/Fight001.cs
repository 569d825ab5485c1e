/*
 * Runs a scripted battle conversation as a coroutine. After two rounds it pauses the fight, hides
 * and reshows one combatant, and sets its HP. It then picks the enemy's line from that HP and
 * offers a four-option menu. The chosen option ends the fight as a loss or a win, plays speech
 * bubbles, or plays two motions. The dialog then closes and the battle resumes.
 */
using UnityEngine;
using System.Collections;

public class Fight001 : MonoBehaviour {


	public Fight001()
	{

	}

    /// <summary>
    /// Each step is wrapped in StartCoroutine and yielded, so the next FightTalk call runs only
    /// after the previous wait finishes.
    /// </summary>
    public IEnumerator DoTalk()
    {
        //等待2回合
        yield return StartCoroutine(FightTalk.WaitRound(2));

		//暫停戰鬥
		FightTalk.Suspend();

		//暫時隱藏output
		FightTalk.Hide(1, 1);

		//等待2秒
		yield return StartCoroutine(FightTalk.WaitTime(2));

		//打開output
		FightTalk.Show(1, 1);

		//設定Output HP
		FightTalk.SetHP(1, 1, 1);

		//如果Output HP小於等於1
		if (FightTalk.GetHP(1, 1) <= 1) {
			//等待對話結束
			yield return StartCoroutine(FightTalk.WaitTalkMsg(2151, "哈哈，可惡的人類，竟然如此厲害!!"));
		}
		//否則
		else {
			//等待顯示對話
			yield return StartCoroutine(FightTalk.WaitTalkMsg(2151, "哈哈，可惡的人類，要投降了嗎?"));
			// The player's reply appears only when HP is above 1; the other branch shows the enemy
			// line alone.
			yield return StartCoroutine(FightTalk.WaitTalkMsg(1, "臭妖怪!!"));
		}


		//設定選單1
		GameTalk.SetTalkSelectText(1, "1.是，我輸了");
		//設定選單2
		GameTalk.SetTalkSelectText(2, "2.不，我贏了");
		//設定選單3
		GameTalk.SetTalkSelectText(3, "3.泡泡框");
		//設定選單4
		GameTalk.SetTalkSelectText(4, "4.動作");

		//等待選單結束
		yield return StartCoroutine(FightTalk.ShowTalkSelectMenu("要投降了嗎？"));

		//取得選單結果
		int select = GameTalk.GetTalkSelectID();

		//如果選單等於1
		if (select == 1) {
			//設定玩家輸
			FightTalk.Lose();
		}
		//否則如果選單等於2
		else if (select == 2) {
			//設定玩家贏
			FightTalk.Win(true);
		}
		//否則如果選單等於3
		else if (select == 3) {
			//等待泡泡框
			yield return StartCoroutine(FightTalk.WaitBubbleMsg(1, "你想幹麻?"));
			yield return StartCoroutine(FightTalk.WaitBubbleMsg(2, "別作夢了!!"));
		}
		//否則
		else {
			//播放動作
			FightTalk.PlayMotion(0, 1, 607);
			//等待角色播放動作
			yield return StartCoroutine(FightTalk.WaitPlayMotion(0, 1, 607));
			//播放動作
			FightTalk.PlayMotion(0, 1, 608);
		}

		//關閉戰鬥對話框
		FightTalk.CloseTalkMsg();

		//戰鬥開始
		FightTalk.Resume();

        //結束
        yield return null;
    }

}
