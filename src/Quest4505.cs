/*
 * Two MonoBehaviours script quest conversations as coroutines: each has GiveQuest, RunQuest and
 * ReportQuest, which call the static GameTalk API. Every method opens with StartTalk(true) and
 * closes with StartTalk(false). Each dialogue line is awaited by yielding StartCoroutine on
 * WaitTalkMsg, so the lines play strictly in order. Progress is kept in GameTalk flags and quest
 * records rather than in fields. Quest4505 splits accepting and reporting across visits, while
 * Quest4506 runs a fight and then adds and finishes its quest in a single pass.
 */
using System.Collections;
using UnityEngine;

public class Quest4505 : MonoBehaviour
{
    public IEnumerator GiveQuest()
    {
        GameTalk.StartTalk(true);

		// The opening exchange plays only while flag 18030 is off, and refusing sets that flag
		// below, so repeat visits skip straight to the offer.
		if (!GameTalk.GetFlag(18030))
		{
	        yield return StartCoroutine( GameTalk.WaitTalkMsg(2505,"嗚嗚……阿黑！阿藍！嗚嗚……阿黃！阿粉紅！……我們不是永遠的Ｔｅａｍ嗎？不是說好要永遠在一起的嗎？快回來啊！嗚嗚……") ); 

			yield return StartCoroutine( GameTalk.WaitTalkMsg(-1, "欸，你跟你朋友失散啦？") );

			yield return StartCoroutine( GameTalk.WaitTalkMsg(2505, "不是朋友！是隊員！是我的Ｔｅａｍ！") );

			yield return StartCoroutine( GameTalk.WaitTalkMsg(-1,"好好！「挺」是吧？把他們找回來不就好了？哭甚麼呢？") );

			yield return StartCoroutine( GameTalk.WaitTalkMsg(2505, "沒有「上面的」同意，我不能離開這座島……嗚嗚……我不能去找他們……") );

			yield return StartCoroutine( GameTalk.WaitTalkMsg(-1, "喔，這可棘手了。") );
		}

		// The menu is opened before the offer line is awaited, and IsGetQuest reads the answer
		// only after that line has finished.
		GameTalk.ShowQuestMenu( 4505 );
		yield return StartCoroutine( GameTalk.WaitTalkMsg(2505,"就你吧！你幫我找回他們！我曾經發誓：誰能幫我找回失散的隊員們，我就把偉大的力量交給他～～！！所以，只要你幫我，我一定有好處給你的！") ); 

        if (GameTalk.IsGetQuest())
        {
			// The quest is added and flag 18013 set only on the accepting branch.
			GameTalk.AddQuest(4505);

            yield return StartCoroutine( GameTalk.WaitTalkMsg(-1,"看你為了你的「挺」哭成這樣，我就幫你把他們找回來吧！") );

			yield return StartCoroutine( GameTalk.WaitTalkMsg(2505, "謝謝！我的Ｔｅａｍ成員是黑、藍、黃、粉紅四種顏色的連者小人偶，請你把他們帶回來這裡。") ); 

			GameTalk.FlagON(18013);
        }
        else
        {
			yield return StartCoroutine( GameTalk.WaitTalkMsg(-1, "甚麼「挺」不「挺」的，我又弄不清楚，要找也難啊。") ); 

			yield return StartCoroutine( GameTalk.WaitTalkMsg(2505, "不幫我找嗎？唉……我跟他們重聚的日子甚麼時候才會到來啊？") ); 

			// The check makes FlagON run only on the first refusal.
			if (!GameTalk.GetFlag(18030))
			{
				GameTalk.FlagON(18030);
			}				
        }
        GameTalk.StartTalk(false);
        // Yielding null resumes one frame after the talk is closed.
        yield return null;
    }
    public IEnumerator RunQuest()
    {
		GameTalk.StartTalk(true);
		yield return StartCoroutine( GameTalk.WaitTalkMsg(2505, "還沒找齊我的Ｔｅａｍ嗎？我跟他們重聚的日子甚麼時候才會到來啊？") );
		GameTalk.StartTalk(false);
        yield return null;
    }

    public IEnumerator ReportQuest()
    {
        GameTalk.StartTalk(true);

		yield return StartCoroutine( GameTalk.WaitTalkMsg(2505, "你真的把他們都找回來了！謝謝你！那麼就像我所說的，我會把「偉大的力量」交給你！") ); 

		// Role 2505 is hidden and loses its collider, then role 2549 is placed on map 27001 with
		// the four given values, so 2549 speaks the remaining lines.
		GameTalk.HideRole(2505, true);
		GameTalk.SetNoCollider(2505, true);
		GameTalk.ChangeRoleMap(2549, 27001, -17.37f, -12.07f, 32.33f, -201.1f);

		yield return StartCoroutine( GameTalk.WaitTalkMsg(2549, "萬能的天神！請賜給他「神奇」的力量！") ); 

		yield return StartCoroutine( GameTalk.WaitTalkMsg(-1, "等等……這跟你說的不一樣！你之前說的是偉大的力量！") ); 

		yield return StartCoroutine( GameTalk.WaitTalkMsg(2549, "喔！規定是要說成神奇的力量啦！不過你不用擔心，「偉大的力量」還是會交給你的！") ); 

		yield return StartCoroutine( GameTalk.WaitTalkMsg(-1, "……好像有些不同的感覺……感覺比以前更好了！謝謝！" ) ); 

		yield return StartCoroutine( GameTalk.WaitTalkMsg(2549, "這偉大的力量得來不易！請你好好使用喔！") ); 

        // The flag and the quest completion come only after the last line has been awaited.
        GameTalk.FlagON(18018);
        GameTalk.FinishQuest(4505);
        GameTalk.StartTalk(false);
        yield return null;
    }
}

public class Quest4506 : MonoBehaviour
{
    public IEnumerator GiveQuest()
    {
        GameTalk.StartTalk(true);

        yield return StartCoroutine(GameTalk.WaitTalkMsg(2506, "聽說你對商人的文化十分自豪？"));

        yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "當然！我們商人所擁有的祭祀聖禮、禮儀服章，乃是天下最優美的文化！"));

        yield return StartCoroutine(GameTalk.WaitTalkMsg(2506, "服裝我不予置評，但是你們在祭祀的時候殺生來祭祖祭天，不覺得太殘忍了嗎？"));

        yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "這……是有一點……不！！竟然敢誹謗詆毀我們商人的文化！！不管你是誰，我要讓你知道本公子的厲害！"));

        // The dialogue window is closed before the fight starts, and the fight's outcome is never
        // checked, so the same lines follow whatever the result.
        GameTalk.CloseTalkMsg();
        yield return StartCoroutine(GameTalk.CallFight(752));
        yield return StartCoroutine(GameTalk.WaitFightOver());
        GameTalk.LockPlayer(true);
        yield return StartCoroutine(GameTalk.WaitTalkMsg(2506, "……不……不要打了，真不愧是練武的……"));

        yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "你根本連還手都還不了嘛。以後說話給我小心點！"));

        yield return StartCoroutine(GameTalk.WaitTalkMsg(2506, "你這個流氓，要寶物的話給你就是了。"));

        yield return StartCoroutine(GameTalk.WaitTalkMsg(2506, "……要是我是文編企劃，我就讓#瑚#月跟白王跑、讓姜契把#姬#亭給……"));

        yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "……咦？！那#蓉#霜呢……？？"));

        yield return StartCoroutine(GameTalk.WaitTalkMsg(2506, "我對未成年的小妹妹沒有興趣！！"));

        // Adding and finishing back to back records the quest as done within this one
        // conversation.
        GameTalk.FlagON(18104);
        GameTalk.AddQuest(4506);
        GameTalk.FinishQuest(4506);
        GameTalk.StartTalk(false);
        yield return null;
    }
    public IEnumerator RunQuest()
    {
        GameTalk.StartTalk(true);

        GameTalk.StartTalk(false);
        yield return null;
    }

    public IEnumerator ReportQuest()
    {
        GameTalk.StartTalk(true);

        GameTalk.StartTalk(false);
        yield return null;
    }
}
