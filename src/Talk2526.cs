/*
 * Runs a reward conversation while flag 18114 is on and 18086 is off, calling LearnSkill(4, 5164,
 * true) when the conditions allow; otherwise it says a random idle line. The reward branch repeats
 * on every visit until learning the skill sets flag 18086. Flag 18087 only switches the first
 * visit's longer wording to a shorter one.
 */
using System.Collections;
using UnityEngine;

public class Talk2526 : MonoBehaviour
{
    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);

        if (GameTalk.GetFlag(18114)&&GameTalk.GetFlag(18086)==false)
        {
            // The level is read once, before any branching, and is used by both the first-visit
            // and the repeat paths. It is read even when flag 4 is off, and in that case it goes
            // unused.
            int level = GameTalk.GetPlayerLevel(4);
            if (GameTalk.GetFlag(18087) == false)
            {
                // Flag 18087 is set before the lines play, so every later visit takes the else
                // branch's shorter wording. The outcome rules are the same in both paths.
                GameTalk.FlagON(18087);
                yield return StartCoroutine(GameTalk.WaitTalkMsg(2526, "是你啊？有什麼事嗎？難不成……又要替我找酒喝了啊？"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "欸，不是的不是的，剛剛我替你找了酒，你不是說有什麼答謝？"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(2526, "咦，答謝？我還沒給你嗎？"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(2526, "我檢查一下我的任務流程……喔，真的－－"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(2526, "咳咳，為了感謝你，我就教#蓉#霜一門技能吧！"));

                // The skill is taught only when flag 4 is on and the level is at least 50. For
                // example, level 50 learns it and level 49 gets the come-back lines. With flag 4
                // off the level is never checked.
                if (GameTalk.GetFlag(4))
                {
                    if (level >= 50)
                    {
                        yield return StartCoroutine(GameTalk.WaitTalkMsg(2526, "這門技能是為#蓉#霜量身訂做的，相信在她手上一定能發揮很大的功用……"));
		                yield return StartCoroutine(GameTalk.WaitTalkMsg(2526, "＠＃＄％＃＠＄！好了，這下我的事辦完啦！這技能學了要常常用喔！一定能造福大眾的！"));
		                GameTalk.LearnSkill(4, 5164, true);
						// Turning on 18086 closes the whole reward branch, so this code reaches
						// LearnSkill at most once.
						GameTalk.FlagON(18086);
						
                    }
                    else
                    {
                        yield return StartCoroutine(GameTalk.WaitTalkMsg(2526, "不過……她目前等級太低了，學了這個技能也無法使用……"));
                        yield return StartCoroutine(GameTalk.WaitTalkMsg(2526, "等#蓉#霜五十級以上了，再帶她回來找我學技能吧！"));
                    }
                }
                else
                {
                    yield return StartCoroutine(GameTalk.WaitTalkMsg(2526, "不過……她好像不在啊？"));
                    yield return StartCoroutine(GameTalk.WaitTalkMsg(2526, "好吧，等#蓉#霜回來了，記得帶她來找我學技能喔！"));
                    yield return StartCoroutine(GameTalk.WaitTalkMsg(2526, "不過這門技能比較高深……她可能要五十級以上才學得了喔！"));
                }
            }
            else
            {
                if (GameTalk.GetFlag(4))
                {
                    if (level >= 50)
                    {
                        yield return StartCoroutine(GameTalk.WaitTalkMsg(2526, "我這門技能是為#蓉#霜量身訂做的，相信在她手上一定能發揮很大的功用……"));
                        yield return StartCoroutine(GameTalk.WaitTalkMsg(2526, "＠＃＄％＃＠＄！好了，這下我的事辦完啦！這技能學了要常常用喔！一定能造福大眾的！"));
                        GameTalk.LearnSkill(4, 5164, true);
                        GameTalk.FlagON(18086);
                    }
                    else
                    {
                        yield return StartCoroutine(GameTalk.WaitTalkMsg(2526, "#蓉#霜目前等級太低了，學了這個技能也無法使用……"));
                        yield return StartCoroutine(GameTalk.WaitTalkMsg(2526, "等#蓉#霜五十級以上了，再帶她回來找我學技能吧！"));
                    }
                }
                else
                {
	                yield return StartCoroutine(GameTalk.WaitTalkMsg(2526, "等#蓉#霜回來了，記得帶她來找我學技能喔！"));
	                yield return StartCoroutine(GameTalk.WaitTalkMsg(2526, "我要教的技能比較高深……她可能要五十級以上才學得了喔！"));
	            }
            }
        }
        else
        {
            // Fallback idle chatter: a result of 0 picks the first line, and any other value picks
            // the second.
            int a = GameTalk.Rand(0, 2);
            if (a == 0)
            {
                yield return StartCoroutine(GameTalk.WaitTalkMsg(2526, "我喜歡柴犬！"));         
            }
	        else
	        {
	            yield return StartCoroutine(GameTalk.WaitTalkMsg(2526, "下班後，能喝一杯，就是最大的享受了！"));
	        }
        }
        // Closes the talk session opened at the top, on every path through the method.
        GameTalk.StartTalk(false);
        yield return null;
    }

    public IEnumerator DoRangeTalk()
    {
        yield return null;
    }
}
