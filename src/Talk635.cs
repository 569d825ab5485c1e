/*
 * Runs an inn dialogue offering a rest. Before flag 1455, role 635 charges 100 once CheckMoney
 * passes; after it, role 640 offers the rest free. A chosen rest starts LorreRel.RestorePartyhotel
 * on Swd6Application.instance without waiting for it. While 1456 is unset, the rest also relocates
 * roles once, guarded by 3152, and awaits CME23011, which sets 1456 so later rests skip the scene.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class Talk635 : MonoBehaviour
{
    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);

		//1455 /* 南方陸棧被砸的太平 */
		//3040 /* 去蒲姑 */
        if(GameTalk.GetFlag(1455)==false)
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(635, "#鳳公子，您今兒個怎麼來了？要不嫌棄，請儘管休息，我們這兒多的是乾淨客房。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(635, "我們這休息一晚收您一百貝，您意下如何啊？"));
            GameTalk.SetTalkSelectText(1, "好啊！怎麼說都累了。");
            GameTalk.SetTalkSelectText(2, "不了，現在休息還太早。");
            yield return StartCoroutine(GameTalk.ShowTalkSelectMenu("要休息嗎？"));
            int select = GameTalk.GetTalkSelectID();
            // Only choices 1 and 2 are handled; any other ID ends the talk silently.
            if(select == 1)
            {
                if(GameTalk.CheckMoney(100))
                {
                    yield return StartCoroutine(GameTalk.WaitTalkMsg(635, "多謝您，請好好歇息啊！"));
                    // Money is checked before the thank-you line and deducted after it. With too
                    // little money, nothing is taken and no rest starts.
                    GameTalk.CostMoney(100);
                    GameTalk.CloseTalkMsg();
                    Swd6Application.instance.StartCoroutine(LorreRel.RestorePartyhotel());
                }
                else
                {
                    yield return StartCoroutine(GameTalk.WaitTalkMsg(635, "#鳳公子，您光臨小店是咱的榮幸，可您沒帶銅貝不是作弄我嗎？"));
                }
            }
            else if(select == 2)
            {
                yield return StartCoroutine(GameTalk.WaitTalkMsg(635, "那好，您要是累了就過來啊！"));
            }
        }
        else
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(640, "#鳳公子，您……您近日來辛苦了，請儘管休息，我們這兒甚麼沒有，多的是乾淨客房。"));
            GameTalk.SetTalkSelectText(1, "好啊！怎麼說都累了。");
            GameTalk.SetTalkSelectText(2, "不了，現在休息還太早。");
            yield return StartCoroutine(GameTalk.ShowTalkSelectMenu("還有啊，國君有令，以後您在本小店住宿，都不收您貝幣啦，您這會兒可要歇著？"));
            int select = GameTalk.GetTalkSelectID();
            if(select == 1)
            {
                yield return StartCoroutine(GameTalk.WaitTalkMsg(640, "多謝您，請好好歇息啊！"));
                GameTalk.CloseTalkMsg();
                Swd6Application.instance.StartCoroutine(LorreRel.RestorePartyhotel());
                // Flag 1455 is already set in this branch, so 1456 alone decides whether the scene
                // plays.
                if(GameTalk.GetFlag(1455)==true&&GameTalk.GetFlag(1456)==false)
                {
                	
                    // 3152 is set before the moves, so they happen at most once. CME23011 is
                    // awaited whether or not they ran.
                    if(GameTalk.GetFlag(3152)== false)
                    {
                        GameTalk.FlagON(3152);//鎮南關事件搬遷
                        GameTalk.ChangeRoleMap(501, 1002, 1.06f, -0.0425f, -108.77f, -66.566f);//小夏
                        GameTalk.ChangeRoleMap(509, 1002, -0.262f, -0.0425f, -84.716f, 0f);//大旺
                        GameTalk.ChangeRoleMap(511, 1002, 86.8f, -0.1f, -116.8f, 0f);//金大娘
                        GameTalk.ChangeRoleMap(520, 1002, 6.2f, 0.078f, -49.4f, -135f);//竹采
                        GameTalk.ChangeRoleMap(521, 1002, 5.64f, 0.078f, -50.739f, 1.47f);//堯采
                        GameTalk.ChangeRoleMap(522, 1002, -10.2f, 0.078f, -130.135f, -105.6f);//燕采
                        GameTalk.ChangeRoleMap(523, 1002, -11.2f, 0.078f, -130.7f, 68.33f);//薔采
                        GameTalk.ChangeRoleMap(533, 1002, 6.19f, 0.078f, -19.6f, -58.92f);//桐兒
                        // Role 105 moves only when 3039 is set and 3040 unset. Setting 3040 keeps
                        // this move from repeating.
                        if(GameTalk.GetFlag(3039)==true&&GameTalk.GetFlag(3040)==false)
                        {
                            GameTalk.FlagON(3040);
                            GameTalk.ChangeRoleMap(105, 28001, 0.0f, 0.0f, 0.0f, 0.0f);
                        }
                    }
                    yield return StartCoroutine(CME23011());
                }
                
            }
            else if(select == 2)
            {
                yield return StartCoroutine(GameTalk.WaitTalkMsg(640, "那好，您要是累了就過來啊！"));
            }
        }
		
        GameTalk.StartTalk(false);
        yield return null;
    }

    /// <summary>
    /// Refills party health with 99999 for each value while faded. It then plays CME23011 when 1455
    /// is set and 1456 unset, or otherwise shows a system message, and fades back. CME23011 adds
    /// its own fade pair inside.
    /// </summary>
    public IEnumerator RestoreParty()
    {
	    yield return StartCoroutine(GameTalk.WaitFadeTime(1.0f, 0.5f));
	    	GameTalk.RestorePartyHealth(99999, 99999, 99999);
	        if(GameTalk.GetFlag(1455)==true&&GameTalk.GetFlag(1456)==false)
	        {
				yield return StartCoroutine(CME23011());
			}
			else
			{	
		        yield return StartCoroutine(GameTalk.ShowSystemMsg("休息過後精神飽滿"));
			}
	    yield return StartCoroutine(GameTalk.WaitFadeTime(0f, 0.5f));
    }
    
    public IEnumerator CME23011()
    {
		yield return StartCoroutine(GameTalk.WaitFadeTime(1f, 0.5f));
        GameTalk.HidePlayer(true);
        // 1456 is set before the story plays, so any later rest takes the route without the story.
        GameTalk.FlagON(1456);
		GameTalk.FinishMission(9101);
        GameTalk.ChangeRoleMap(-1, 1002, -10.0f, 0.3f, -54.5f, 90f);
        GameTalk.PlayStory(12002, "ME23011");
        // Waits on IsPlayStoryEnd before locking, unhiding and fading in, so story 12002 finishes
        // first.
        yield return StartCoroutine(GameTalk.IsPlayStoryEnd());
		GameTalk.LockPlayer(true);
        GameTalk.HidePlayer(false);
		yield return StartCoroutine(GameTalk.WaitFadeTime(0f, 0.5f));
		GameTalk.ShowMissionMsg(9042);
    }

    public IEnumerator DoRangeTalk()
    {
        yield return null;
    }
}
