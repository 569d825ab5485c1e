/*
 * Offers a memory-card minigame in three stages, tracked by flags 4874, 4875 and 4876, each set
 * when its stage is won. Each stage asks yes or no, hides the talk message, opens one of nine
 * boards chosen with Rand, and reads the result. A win gives that stage's item and sets its flag;
 * a loss changes no flags, so the same stage is offered again. Once all three flags are on, only a
 * reminder line plays.
 */
using System.Collections;
using UnityEngine;

public class Talk2530 : MonoBehaviour
{
    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);
        
        // Stage one, used while flag 4874 is off.
        if (GameTalk.GetFlag(4874) == false)
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(2530, "……點擊我，會長針眼喔！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "甚麼！？你這眼睛是怎麼回事？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(2530, "唉，都怪我太沉迷於玩記憶拼圖了……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(2530, "……不過玩記憶拼圖可以訓練記憶力跟動態視力，很有趣喔！你要不要一起來玩？"));
            GameTalk.SetTalkSelectText(1, "好");
            GameTalk.SetTalkSelectText(2, "不好");
            yield return StartCoroutine(GameTalk.ShowTalkSelectMenu("要玩記憶拼圖小遊戲嗎？"));
            int select = GameTalk.GetTalkSelectID();
            if (select == 1)
            {
                // The talk message is closed before the minigame opens, and the result is read
                // only after the OpenMemoryGame coroutine has finished.
                GameTalk.CloseTalkMsg();
                // Values 0 to 7 open boards 201 to 208; any other value, such as 8, opens board
                // 209.
                int a = GameTalk.Rand(0, 9);       
                if (a == 0)
                {
                    yield return StartCoroutine(GameTalk.OpenMemoryGame(201));
                }
		        else if (a == 1)
		        {
		            yield return StartCoroutine(GameTalk.OpenMemoryGame(202));
		        }
		        else if (a == 2)
		        {
		            yield return StartCoroutine(GameTalk.OpenMemoryGame(203));
		        }
		        else if (a == 3)
		        {
		            yield return StartCoroutine(GameTalk.OpenMemoryGame(204));
		        }
		        else if (a == 4)
		        {
		            yield return StartCoroutine(GameTalk.OpenMemoryGame(205));
		        }
		        else if (a == 5)
		        {
		            yield return StartCoroutine(GameTalk.OpenMemoryGame(206));
		        }
		        else if (a == 6)
		        {
		            yield return StartCoroutine(GameTalk.OpenMemoryGame(207));
		        }
		        else if (a == 7)
		        {
		            yield return StartCoroutine(GameTalk.OpenMemoryGame(208));
		        }
		        else
		        {
		            yield return StartCoroutine(GameTalk.OpenMemoryGame(209));
		        }
		        // A result of 1 is a win and 0 is a loss. Any other value plays neither line and
		        // leaves the stage unfinished.
		        int b = GameTalk.GetMemoryGameResult();
		        if (b == 1)
		        {
		            yield return StartCoroutine(GameTalk.WaitTalkMsg(2530, "恭喜你成功了！可以得到我的特製小禮物一份！"));
		            GameTalk.AddItem(1073, 1, true);
		            // The item is given before the stage flag turns on; the flag moves the next
		            // visit to stage two.
		            GameTalk.FlagON(4874);
		            yield return StartCoroutine(GameTalk.WaitTalkMsg(2530, "嘿嘿，等等我要準備更難的記憶拼圖給你挑戰！記得再來找我玩喔！"));
		        }
		        if (b == 0)
		        {
		            yield return StartCoroutine(GameTalk.WaitTalkMsg(2530, "挑戰失敗囉～等等點個眼藥水，再來玩一次吧！"));
		        }
	        }
            else if (select == 2)
            {
                yield return StartCoroutine(GameTalk.WaitTalkMsg(2530, "陪我一起玩記憶拼圖嘛……"));
            }
        }
	    else if (GameTalk.GetFlag(4874) == true && GameTalk.GetFlag(4875) == false)
	    {
	        // Stage two runs from stage one's win until flag 4875 is set. It draws from boards 231
	        // to 239 with the same mapping, and its reward is item 1070.
	        yield return StartCoroutine(GameTalk.WaitTalkMsg(2530, "好了，我現在準備了更困難的記憶拼圖喔！你要不要挑戰看看？"));
	        GameTalk.SetTalkSelectText(1, "好");
	        GameTalk.SetTalkSelectText(2, "不好");
	        yield return StartCoroutine(GameTalk.ShowTalkSelectMenu("要玩記憶拼圖小遊戲嗎？"));
	        int select = GameTalk.GetTalkSelectID();
	        if (select == 1)
	        {
	            GameTalk.CloseTalkMsg();
	            // 0 to 7 open boards 231 to 238; every other value opens 239.
	            int c = GameTalk.Rand(0, 9);       
                if (c == 0)
                {
                    yield return StartCoroutine(GameTalk.OpenMemoryGame(231));
                }
		        else if (c == 1)
		        {
		            yield return StartCoroutine(GameTalk.OpenMemoryGame(232));
		        }
		        else if (c == 2)
		        {
		            yield return StartCoroutine(GameTalk.OpenMemoryGame(233));
		        }
		        else if (c == 3)
		        {
		            yield return StartCoroutine(GameTalk.OpenMemoryGame(234));
		        }
		        else if (c == 4)
		        {
		            yield return StartCoroutine(GameTalk.OpenMemoryGame(235));
		        }
		        else if (c == 5)
		        {
		            yield return StartCoroutine(GameTalk.OpenMemoryGame(236));
		        }
		        else if (c == 6)
		        {
		            yield return StartCoroutine(GameTalk.OpenMemoryGame(237));
		        }
		        else if (c == 7)
		        {
		            yield return StartCoroutine(GameTalk.OpenMemoryGame(238));
		        }
		        else
		        {
		            yield return StartCoroutine(GameTalk.OpenMemoryGame(239));
		        }
		        int d = GameTalk.GetMemoryGameResult();
		        if (d == 1)
		        {
		            yield return StartCoroutine(GameTalk.WaitTalkMsg(2530, "恭喜你又成功了！可以得到我的特製中禮物一份！"));
		            GameTalk.AddItem(1070, 1, true);
		            GameTalk.FlagON(4875);
		            yield return StartCoroutine(GameTalk.WaitTalkMsg(2530, "嘿嘿，等等我要準備超難的記憶拼圖給你挑戰！記得再來找我玩喔！"));
		        }
		        if (d == 0)
		        {
		            yield return StartCoroutine(GameTalk.WaitTalkMsg(2530, "挑戰失敗囉～等等點個眼藥水，再來玩一次吧！"));
		        }
	        }
	        else if (select == 2)
	        {
	            yield return StartCoroutine(GameTalk.WaitTalkMsg(2530, "陪我一起玩記憶拼圖嘛……"));
	        }
	    }
	    else if (GameTalk.GetFlag(4875) == true && GameTalk.GetFlag(4876) == false)
	    {
	        // Final stage. It draws from boards 261 to 269 and rewards item 1071, then achievement
	        // 1867 when flag 4876 turns on.
	        yield return StartCoroutine(GameTalk.WaitTalkMsg(2530, "好了，我現在準備了超困難的記憶拼圖喔！你要不要挑戰看看？"));
	        GameTalk.SetTalkSelectText(1, "好");
	        GameTalk.SetTalkSelectText(2, "不好");
	        yield return StartCoroutine(GameTalk.ShowTalkSelectMenu("要玩記憶拼圖小遊戲嗎？"));
	        int select = GameTalk.GetTalkSelectID();
	        if (select == 1)
	        {
	            GameTalk.CloseTalkMsg();
	            int e = GameTalk.Rand(0, 9);       
                if (e == 0)
                {
                    yield return StartCoroutine(GameTalk.OpenMemoryGame(261));
                }
		        else if (e == 1)
		        {
		            yield return StartCoroutine(GameTalk.OpenMemoryGame(262));
		        }
		        else if (e == 2)
		        {
		            yield return StartCoroutine(GameTalk.OpenMemoryGame(263));
		        }
		        else if (e == 3)
		        {
		            yield return StartCoroutine(GameTalk.OpenMemoryGame(264));
		        }
		        else if (e == 4)
		        {
		            yield return StartCoroutine(GameTalk.OpenMemoryGame(265));
		        }
		        else if (e == 5)
		        {
		            yield return StartCoroutine(GameTalk.OpenMemoryGame(266));
		        }
		        else if (e == 6)
		        {
		            yield return StartCoroutine(GameTalk.OpenMemoryGame(267));
		        }
		        else if (e == 7)
		        {
		            yield return StartCoroutine(GameTalk.OpenMemoryGame(268));
		        }
		        else
		        {
		            yield return StartCoroutine(GameTalk.OpenMemoryGame(269));
		        }
		        int f = GameTalk.GetMemoryGameResult();
		        if (f == 1)
		        {
		            yield return StartCoroutine(GameTalk.WaitTalkMsg(2530, "恭喜你又成功了！可以得到我的特製大禮物一份！"));
		            GameTalk.AddItem(1071, 1, true);
                    GameTalk.FlagON(4876);
		            yield return StartCoroutine(GameTalk.WaitTalkMsg(2530, "哎呀，我已經沒有更難的記憶拼圖給你挑戰了……你就是記憶拼圖冠軍啊！"));
		            // The achievement sits in the same block that turns on 4876, so this code can
		            // grant it through this stage only once.
		            GameTalk.AddAchievement(1867);
		        }
		        if (f == 0)
		        {
		            yield return StartCoroutine(GameTalk.WaitTalkMsg(2530, "挑戰失敗囉～等等點個眼藥水，再來玩一次吧！"));
		        }
	        }
	        else if (select == 2)
	        {
	            yield return StartCoroutine(GameTalk.WaitTalkMsg(2530, "陪我一起玩記憶拼圖嘛……"));
	        }
	    }
	    else
        {
            // Reached only when 4874, 4875 and 4876 are all on; the earlier conditions cover every
            // other combination.
            yield return StartCoroutine(GameTalk.WaitTalkMsg(2530, "玩遊戲時，記得每隔一陣子要休息一下，對眼睛比較好喔！"));
        }
        // Closes the talk session on every path, including after a minigame.
        GameTalk.StartTalk(false);
        yield return null;
    }

    public IEnumerator DoRangeTalk()
    {
        yield return null;
    }
}
